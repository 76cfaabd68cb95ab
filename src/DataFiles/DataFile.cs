/*
 * Collects float depth curves in memory and writes them as one WIS file. CreateNew opens the
 * output and empties the list, CreateCurveInfo adds a zero-filled curve, and WriteSliceValues
 * copies samples into a curve by name. SaveAndClose then writes the header, the entry table and
 * curve bodies aligned to 1024-byte blocks, and closes the stream. The calls must come in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DataFiles
{
    /// <summary>
    /// WIS 测井数据文件（PC 字节序）：建立曲线（通道）对象，写入曲线值，保存并关闭
    /// </summary>
    public class DataFile
    {
        private const int BlockLen = 1024;
        private const int EntryLen = 72;
        /// <summary>
        /// The 10-byte file label and the 56-byte file header come before the entries.
        /// </summary>
        private const int EntryOffset = 66;

        private class Curve
        {
            public string Name;
            public string Unit;
            public float TopDepth;
            public float Step;
            public float[] Values;
        }

        private FileStream stream;
        private List<Curve> curves = new List<Curve>();

        /// <summary>
        /// 新建文件（已有的被覆盖）
        /// </summary>
        public void CreateNew(string path)
        {
            stream = new FileStream(path, FileMode.Create, FileAccess.Write);
            curves.Clear();
        }

        /// <summary>
        /// 建立一条深度曲线：repCode 4（float）、一维，samples 个采样点，从 topDepth 起每 step 一点
        /// </summary>
        public void CreateCurveInfo(string name, string unit, int repCode, float topDepth, float bottomDepth, float step, int dimensions, int samples)
        {
            // Other representations or dimension counts throw before anything is added.
            if (repCode != 4 || dimensions != 1)
                throw new NotSupportedException("Only one-dimensional float curves are written.");
            curves.Add(new Curve { Name = name, Unit = unit, TopDepth = topDepth, Step = step, Values = new float[samples] });
        }

        /// <summary>
        /// 写入曲线值：count 个采样点，每点 sliceSize 个值，从第 firstSample 个采样点起
        /// </summary>
        public void WriteSliceValues(string name, float[] values, int count, int firstSample, int sliceSize)
        {
            // Throws if no curve has this name; with duplicate names the earliest added one
            // receives the values.
            Curve curve = curves.First(c => c.Name == name);
            // firstSample 2, count 3, sliceSize 1 fills Values[2] to Values[4]; samples never
            // written stay 0.
            Array.Copy(values, 0, curve.Values, firstSample * sliceSize, count * sliceSize);
        }

        /// <summary>
        /// 按 WIS 格式写出文件头、对象入口和各曲线，关闭文件
        /// </summary>
        public void SaveAndClose()
        {
            // At least 512 entries, in multiples of 512: 3 curves give 512, 513 give 1024.
            int maxObjects = Math.Max(1, (curves.Count + 511) / 512) * 512;
            // 66 + 72 * 512 = 36930 bytes, rounded up to 37 blocks, so data starts at 37888.
            int dataOffset = Blocks(EntryOffset + EntryLen * maxObjects) * BlockLen;
            // A header block plus sample blocks: 62 samples are 248 bytes, so 2 blocks in all.
            int[] blockNum = curves.Select(c => 1 + Blocks(c.Values.Length * 4)).ToArray();
            int fileSize = dataOffset + blockNum.Sum() * BlockLen;
            uint now = (uint)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            stream.SetLength(fileSize);
            BinaryWriter w = new BinaryWriter(stream);
            WriteText(w, "WIS 1.0", 10);
            w.Write((ushort)0);
            w.Write((ushort)maxObjects);
            w.Write((ushort)curves.Count);
            w.Write((ushort)BlockLen);
            w.Write((uint)EntryOffset);
            w.Write((uint)dataOffset);
            w.Write((uint)fileSize);
            w.Write(now);
            int position = dataOffset;
            for (int i = 0; i < curves.Count; i++)
            {
                Curve c = curves[i];
                // Entry i sits at 66 + 72 * i and holds the name, a zero int, two shorts at 20 and
                // 22, the body position at 24, the block count at 28, then two timestamps.
                w.Seek(EntryOffset + EntryLen * i, SeekOrigin.Begin);
                WriteText(w, c.Name, 16);
                w.Write(0);
                w.Write((short)1);
                w.Write((short)1);
                w.Write((uint)position);
                w.Write((uint)blockNum[i]);
                w.Write(now);
                w.Write(now);

                // Body header: min and max at 44 and 48, dimension count at 54, index fields from
                // 56, top depth at 88, step at 92, sample count at 96.
                w.Seek(position, SeekOrigin.Begin);
                WriteText(w, c.Unit, 8);
                WriteText(w, c.Name, 16);
                WriteText(w, c.Unit, 16);
                w.Write((ushort)4);
                w.Write((ushort)4);
                // Unwritten zeros count here; an empty array makes Min throw.
                w.Write(c.Values.Min());
                w.Write(c.Values.Max());
                w.Write((ushort)0);
                w.Write((ushort)1);
                WriteText(w, "DEPTH", 8);
                WriteText(w, "m", 8);
                WriteText(w, "DEPTH", 16);
                w.Write(c.TopDepth);
                w.Write(c.Step);
                w.Write((uint)c.Values.Length);
                w.Write((uint)c.Values.Length);
                w.Write((uint)4);
                w.Write((ushort)4);

                w.Seek(position + BlockLen, SeekOrigin.Begin);
                foreach (float v in c.Values)
                    w.Write(v);
                position += blockNum[i] * BlockLen;
            }
            // Closing the writer closes the stream, so saving again needs CreateNew first.
            w.Close();
        }

        private static int Blocks(int bytes)
        {
            // Ceiling division: 1024 bytes give 1 block, 1025 give 2.
            return (bytes + BlockLen - 1) / BlockLen;
        }

        /// <summary>
        /// Fixed-size text field: zero-terminated and zero-padded, cut to fit.
        /// </summary>
        private static void WriteText(BinaryWriter w, string text, int size)
        {
            byte[] field = new byte[size];
            byte[] bytes = Encoding.Default.GetBytes(text ?? "");
            // Keeps at most size - 1 bytes so the field ends in a zero: a 20-byte name in a
            // 16-byte field keeps 15.
            Array.Copy(bytes, field, Math.Min(bytes.Length, size - 1));
            w.Write(field);
        }
    }
}
