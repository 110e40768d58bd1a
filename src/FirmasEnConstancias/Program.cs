/*
 * Starts the application's message loop with the FormFirmas window, built from the "SIAE"
 * connection string in the application configuration.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace FirmasEnConstancias
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormFirmas(ConfigurationManager.ConnectionStrings["SIAE"].ConnectionString));
        }
    }
}
