/*
 * Holds the version-section text that Las20IO.WriteFile writes first; Wrap set to true selects
 * WrapOptions[1], otherwise WrapOptions[0].
 */
using System;

namespace Las.Header
{
    internal class FileHeader
    {
        public string Version = "";
        public string Description = "WIS 1.00";
        public bool Wrap = false;
        public string[] WrapOptions = new string[] { "NO:", "YES:" };
    }
}
