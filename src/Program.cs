/*
 * Starts the program on an STA thread and runs the message loop for the main form until that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace TeldeRel.Poker
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
