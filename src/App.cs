using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// The open forms whose texts come from CT.
        /// </summary>
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string type)
        {
            Console.WriteLine("[" + type + "] " + message);
        }
    }
}
