// Stand-in for the host client's start: signs a session in from this program's settings (a plain
// stand-in for the host's sign-in), runs the screen's launch class and shows its form. An
// optional argument is an order number the screen opens on.
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Framework;

namespace Host
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Session session = new Session
            {
                CompanyID = ConfigurationManager.AppSettings["Company"],
                PlantID = ConfigurationManager.AppSettings["Plant"],
                UserID = ConfigurationManager.AppSettings["User"],
                UserName = ConfigurationManager.AppSettings["UserName"],
                DataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFile"]),
            };
            LaunchFormOptions options = null;
            if (args.Length > 0)
            {
                options = new LaunchFormOptions { ValueIn = args[0] };
            }
            Application.Run(new Ice.Lib.App.Launch().Start(session, options));
        }
    }
}
