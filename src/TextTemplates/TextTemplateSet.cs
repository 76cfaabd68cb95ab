using System.Collections.Generic;

namespace TextTemplates
{
    /// <summary>
    /// Holds the curve section that WriteFile writes: its header line and each curve's unit.
    /// </summary>
    internal class TextTemplateSet
    {
        /// <summary>
        /// Written before the curve lines; the reader finds the section by its "~C".
        /// </summary>
        public string Template = "~CURVE INFORMATION";
        /// <summary>
        /// Mnemonic to unit, in the order the curves were added.
        /// </summary>
        public Dictionary<string, string> Values = new Dictionary<string, string>();
    }
}
