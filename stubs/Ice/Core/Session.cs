// Stand-in for the host's session: who is signed in, at which plant, and where the server
// replacement keeps its data. The start signs it in from its settings.
namespace Ice.Core
{
    public class Session
    {
        public string CompanyID { get; set; }
        public string PlantID { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        /// <summary>The data file of the server replacement (Erp.Adapters.ServerData).</summary>
        public string DataFile { get; set; }
    }
}
