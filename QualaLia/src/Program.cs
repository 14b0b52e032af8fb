/*
 * Starts the client, running AuthenticationForm as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace QualaLia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new AuthenticationForm());
        }
    }
}
