/*
 * Starts the program with FormMain as its main window, on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ClipTailor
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
