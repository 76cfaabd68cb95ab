namespace TXT2WIS_LAS
{
    /// <summary>
    /// Las20IO 的操作模式：读取已有文件或新建文件
    /// </summary>
    public enum OpenMode
    {
        Open,
        Create
    }
}
