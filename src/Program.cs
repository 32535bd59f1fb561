/*
 * Starts the application with the login form and gives it a new clsMain, which holds the
 * connection and the session parameters.
 */
using System;
using System.Windows.Forms;
using RenroBex.Controller;
using RenroBex.View;

namespace RenroBex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmLogin(new clsMain()));
        }
    }
}
