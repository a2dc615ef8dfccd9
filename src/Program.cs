using System;
using System.Windows.Forms;

namespace NorvoBex
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The process ends when FormOrderInput closes.
            Application.Run(new FormOrderInput());
        }
    }
}
