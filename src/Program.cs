/*
 * Starts the application by running the FormOptions window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace MixMaster_Online
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormOptions());
        }
    }
}
