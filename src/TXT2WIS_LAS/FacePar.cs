/*
 * Reading settings: the source file and the lines of data, names and units.
 */
namespace TXT2WIS_LAS
{
    /// <summary>
    /// 读取设置：文件与各行的位置（0 起算）
    /// </summary>
    internal class FacePar
    {
        public string filename;
        public int datastartline;
        public bool unitexist;
        public int unitline;
        public int nameline;
    }
}
