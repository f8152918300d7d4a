/*
 * Starts the program by running the noclock form as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace noclock {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [MTAThread]
        static void Main() {
            System.Windows.Forms.Application.Run(new noclock());
        }
    }
}
