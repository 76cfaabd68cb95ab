using System.Collections.Generic;

namespace MetricsCatalog
{
    /// <summary>
    /// Holds the data section that WriteFile writes: its header line and each curve's samples.
    /// </summary>
    internal class MetricStore
    {
        /// <summary>
        /// Written before the column names; the reader finds the section by its "~A".
        /// </summary>
        public string Title = "~ASCII LOG DATA";
        /// <summary>
        /// Mnemonic to samples, in the order the curves were added.
        /// </summary>
        public Dictionary<string, List<float>> Samples = new Dictionary<string, List<float>>();
    }
}
