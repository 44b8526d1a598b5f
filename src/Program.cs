/*
 * Entry point: builds a session over default settings and shows the settings dialog modally until
 * it closes.
 */
using System;

namespace Obsalin
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            AppSettings cfg = new AppSettings();
            AppSession session = new AppSession("lokalclassified", "Lokalclassified.com", cfg);
            new FrmLokalclassifiedComSetting(session).ShowDialog();
        }
    }
}
