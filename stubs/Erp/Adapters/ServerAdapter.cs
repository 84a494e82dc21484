// Stand-in for the common part of the server's adapters: they reach the server data of their
// session.
using Ice.Lib.Framework;

namespace Erp.Adapters
{
    public abstract class ServerAdapter : EpiBaseAdapter
    {
        protected ServerAdapter(object sender) : base(sender)
        {
        }

        protected ServerData Server
        {
            get { return ServerData.Of(Session); }
        }

        /// <summary>Opens the server data, so a missing file shows at once.</summary>
        public override bool BOConnect()
        {
            return ServerData.Of(Session) != null && base.BOConnect();
        }
    }
}
