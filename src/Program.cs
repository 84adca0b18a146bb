/*
 * Runs a new Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace DialPlanCreator {
    static class Program {
        [MTAThread]
        static void Main() {
            Application.Run(new Form1());
        }
    }
}
