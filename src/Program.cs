/*
 * Runs a Form1 window on the Windows Forms message loop until that window closes.
 */
using System;
using System.Windows.Forms;

namespace PPOperator_ver2_00
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
