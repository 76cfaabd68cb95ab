/*
 * Holds the well-section values that Las20IO.SetWellInfo fills and WriteFile prints. Start and
 * Step also produce the written depth column, so with the defaults the depths run 0, 0.125, 0.25
 * and so on; Stop is only printed.
 */
using System;

namespace Las.Well
{
    internal class WellInfo
    {
        public string WellName = "M";
        public string Comments = Environment.NewLine + Environment.NewLine;
        public float Start = 0;
        public float Stop = 10000;
        public float Step = 0.125f;
        public float NullValue = -9999;
        public string Field = "";
        public string Location = "";
        public DateTime ServiceDate = Convert.ToDateTime("1900-01-01");
        public float Elevation = 0;
        public float PermanentDatum = 0;
        public string Country = "";
        public string Province = "";
        public string Uwi = "";
        public string Api = "";
        public long Interval = 0;
    }
}
