/*
 * Export parameters: top and bottom depth, sample step, and curve names and units.
 */
namespace TXT2WIS_LAS
{
    /// <summary>
    /// 导出参数：深度范围、采样间隔、曲线名称与单位
    /// </summary>
    internal class WisPar
    {
        public float topdep;
        public float botdep;
        public float rlev;
        public string[] curvename;
        public string[] curveunit;
    }
}
