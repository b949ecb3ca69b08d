// Stand-in for the PIE SDK (PIE.DataSource): GeoTIFF raster datasets read and written through LibTiff.NET.
using System;
using System.IO;
using BitMiracle.LibTiff.Classic;
using PIE.Geometry;

namespace PIE.DataSource
{
    public enum PixelDataType { Byte, Int16, UInt16, Int32, Float32, Float64 }

    public static class DatasetFactory
    {
        /// <summary>打开 GeoTIFF，无法打开时返回 null</summary>
        public static RasterDataset OpenRasterDataset(string path) => RasterDataset.Open(path);

        /// <summary>新建 GeoTIFF 数据集，Dispose 时写入文件</summary>
        public static RasterDataset CreateRasterDataset(string path, int width, int height, int bandCount, PixelDataType type)
        {
            return new RasterDataset(path, width, height, bandCount, type, new double[] { 0, 1, 0, 0, 0, -1 }, null, true);
        }
    }

    public class RasterDataset : IDisposable
    {
        const TiffTag PixelScaleTag = (TiffTag)33550, TiePointTag = (TiffTag)33922, GeoKeyTag = (TiffTag)34735;
        static readonly Tiff.TiffExtendProc s_ParentExtender;

        static RasterDataset() { s_ParentExtender = Tiff.SetTagExtender(TagExtender); }

        readonly bool m_Create;
        readonly double[][] m_Bands;
        double[] m_GeoTransform;

        internal RasterDataset(string path, int width, int height, int bandCount, PixelDataType type, double[] geoTransform,
            SpatialReference sr, bool create)
        {
            FilePath = path; Width = width; Height = height; BandCount = bandCount; DataType = type;
            m_GeoTransform = geoTransform; SpatialReference = sr; m_Create = create;
            m_Bands = new double[bandCount][];
            for (int b = 0; b < bandCount; b++) m_Bands[b] = new double[width * height];
        }

        public string FilePath { get; }
        public string Name => Path.GetFileNameWithoutExtension(FilePath);
        public int Width { get; }
        public int Height { get; }
        public int BandCount { get; }
        public PixelDataType DataType { get; }
        public SpatialReference SpatialReference { get; set; }

        /// <summary>{左上角X, 像元宽, 0, 左上角Y, 0, -像元高}</summary>
        public double[] GetGeoTransform() => (double[])m_GeoTransform.Clone();
        public void SetGeoTransform(double[] geoTransform) { m_GeoTransform = (double[])geoTransform.Clone(); }

        public Envelope Extent => new Envelope(m_GeoTransform[0], m_GeoTransform[3],
            m_GeoTransform[0] + Width * m_GeoTransform[1], m_GeoTransform[3] + Height * m_GeoTransform[5]);

        /// <summary>一个波段（从0开始），按行存放；打开时已全部读入</summary>
        public double[] ReadBand(int band) => m_Bands[band];

        public void WriteBand(int band, double[] data) { Array.Copy(data, m_Bands[band], data.Length); }

        public void Dispose()
        {
            if (!m_Create) return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            using (Tiff tif = Tiff.Open(FilePath, "w"))
            {
                int size = SampleSize(DataType);
                tif.SetField(TiffTag.IMAGEWIDTH, Width);
                tif.SetField(TiffTag.IMAGELENGTH, Height);
                tif.SetField(TiffTag.SAMPLESPERPIXEL, BandCount);
                tif.SetField(TiffTag.BITSPERSAMPLE, size * 8);
                tif.SetField(TiffTag.SAMPLEFORMAT, DataType == PixelDataType.Float32 || DataType == PixelDataType.Float64
                    ? SampleFormat.IEEEFP : DataType == PixelDataType.Int16 || DataType == PixelDataType.Int32 ? SampleFormat.INT : SampleFormat.UINT);
                tif.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                tif.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                tif.SetField(TiffTag.ROWSPERSTRIP, 1);
                if (BandCount > 1) tif.SetField(TiffTag.EXTRASAMPLES, BandCount - 1, new short[BandCount - 1]);
                tif.SetField(PixelScaleTag, 3, new[] { m_GeoTransform[1], -m_GeoTransform[5], 0 });
                tif.SetField(TiePointTag, 6, new[] { 0, 0, 0, m_GeoTransform[0], m_GeoTransform[3], 0 });
                int code = SpatialReference?.EpsgCode ?? 0;
                if (code != 0)
                {
                    bool geographic = SpatialReference.IsGeographic;
                    tif.SetField(GeoKeyTag, 16, new short[] { 1, 1, 0, 3, 1024, 0, 1, (short)(geographic ? 2 : 1), 1025, 0, 1, 1,
                        (short)(geographic ? 2048 : 3072), 0, 1, (short)code });
                }
                byte[] line = new byte[Width * BandCount * size];
                for (int row = 0; row < Height; row++)
                {
                    for (int col = 0; col < Width; col++)
                        for (int b = 0; b < BandCount; b++)
                            Encode(m_Bands[b][row * Width + col], line, (col * BandCount + b) * size);
                    tif.WriteScanline(line, row);
                }
            }
        }

        internal static RasterDataset Open(string path)
        {
            using (Tiff tif = Tiff.Open(path, "r"))
            {
                if (tif == null) return null;
                int bits = tif.GetFieldDefaulted(TiffTag.BITSPERSAMPLE)[0].ToInt();
                var format = (SampleFormat)tif.GetFieldDefaulted(TiffTag.SAMPLEFORMAT)[0].ToInt();
                PixelDataType type = bits == 8 ? PixelDataType.Byte : bits == 16 ? (format == SampleFormat.INT ? PixelDataType.Int16 : PixelDataType.UInt16)
                    : bits == 64 ? PixelDataType.Float64 : format == SampleFormat.IEEEFP ? PixelDataType.Float32 : PixelDataType.Int32;
                double[] gt = { 0, 1, 0, 0, 0, -1 };
                FieldValue[] scale = tif.GetField(PixelScaleTag), tie = tif.GetField(TiePointTag), keys = tif.GetField(GeoKeyTag);
                if (scale != null && tie != null)
                {
                    double[] s = scale[1].ToDoubleArray(), t = tie[1].ToDoubleArray();
                    gt = new[] { t[3] - t[0] * s[0], s[0], 0, t[4] + t[1] * s[1], 0, -s[1] };
                }
                SpatialReference sr = null;
                if (keys != null)
                {
                    short[] k = keys[1].ToShortArray();
                    for (int i = 4; i + 3 < k.Length; i += 4)
                        if ((k[i] == 2048 || k[i] == 3072) && k[i + 1] == 0) sr = sr ?? SpatialReference.FromEpsg((ushort)k[i + 3]);
                }
                var dataset = new RasterDataset(path, tif.GetField(TiffTag.IMAGEWIDTH)[0].ToInt(), tif.GetField(TiffTag.IMAGELENGTH)[0].ToInt(),
                    tif.GetFieldDefaulted(TiffTag.SAMPLESPERPIXEL)[0].ToInt(), type, gt, sr, false);
                dataset.ReadAll(tif);
                return dataset;
            }
        }

        void ReadAll(Tiff tif)
        {
            int size = SampleSize(DataType);
            bool separate = tif.GetFieldDefaulted(TiffTag.PLANARCONFIG)[0].ToInt() == (int)PlanarConfig.SEPARATE;
            int samples = separate ? 1 : BandCount;
            if (tif.IsTiled())
            {
                int tw = tif.GetField(TiffTag.TILEWIDTH)[0].ToInt(), th = tif.GetField(TiffTag.TILELENGTH)[0].ToInt();
                byte[] tile = new byte[tif.TileSize()];
                for (int plane = 0; plane < BandCount / samples; plane++)
                    for (int y0 = 0; y0 < Height; y0 += th)
                        for (int x0 = 0; x0 < Width; x0 += tw)
                        {
                            tif.ReadTile(tile, 0, x0, y0, 0, (short)plane);
                            for (int y = y0; y < Math.Min(Height, y0 + th); y++)
                                Decode(tile, (y - y0) * tw * samples * size, plane, samples, y * Width + x0, Math.Min(tw, Width - x0));
                        }
            }
            else
            {
                byte[] line = new byte[tif.ScanlineSize()];
                for (int plane = 0; plane < BandCount / samples; plane++)
                    for (int row = 0; row < Height; row++)
                    {
                        tif.ReadScanline(line, row, (short)plane);
                        Decode(line, 0, plane, samples, row * Width, Width);
                    }
            }
        }

        void Decode(byte[] buffer, int offset, int plane, int samples, int start, int count)
        {
            int size = SampleSize(DataType);
            for (int i = 0; i < count; i++)
                for (int s = 0; s < samples; s++)
                {
                    int at = offset + (i * samples + s) * size;
                    double v;
                    switch (DataType)
                    {
                        case PixelDataType.Byte: v = buffer[at]; break;
                        case PixelDataType.Int16: v = BitConverter.ToInt16(buffer, at); break;
                        case PixelDataType.UInt16: v = BitConverter.ToUInt16(buffer, at); break;
                        case PixelDataType.Int32: v = BitConverter.ToInt32(buffer, at); break;
                        case PixelDataType.Float32: v = BitConverter.ToSingle(buffer, at); break;
                        default: v = BitConverter.ToDouble(buffer, at); break;
                    }
                    m_Bands[plane + s][start + i] = v;
                }
        }

        void Encode(double v, byte[] buffer, int at)
        {
            byte[] bytes;
            switch (DataType)
            {
                case PixelDataType.Byte: buffer[at] = (byte)Math.Max(0, Math.Min(255, Math.Round(v))); return;
                case PixelDataType.Int16: bytes = BitConverter.GetBytes((short)Math.Round(v)); break;
                case PixelDataType.UInt16: bytes = BitConverter.GetBytes((ushort)Math.Round(v)); break;
                case PixelDataType.Int32: bytes = BitConverter.GetBytes((int)Math.Round(v)); break;
                case PixelDataType.Float32: bytes = BitConverter.GetBytes((float)v); break;
                default: bytes = BitConverter.GetBytes(v); break;
            }
            Buffer.BlockCopy(bytes, 0, buffer, at, bytes.Length);
        }

        static int SampleSize(PixelDataType type)
        {
            return type == PixelDataType.Byte ? 1 : type <= PixelDataType.UInt16 ? 2 : type == PixelDataType.Float64 ? 8 : 4;
        }

        // GeoTIFF 标签需先登记才能读写
        static void TagExtender(Tiff tif)
        {
            tif.MergeFieldInfo(new[]
            {
                new TiffFieldInfo(PixelScaleTag, -1, -1, TiffType.DOUBLE, FieldBit.Custom, false, true, "ModelPixelScaleTag"),
                new TiffFieldInfo(TiePointTag, -1, -1, TiffType.DOUBLE, FieldBit.Custom, false, true, "ModelTiepointTag"),
                new TiffFieldInfo(GeoKeyTag, -1, -1, TiffType.SHORT, FieldBit.Custom, false, true, "GeoKeyDirectoryTag"),
            }, 3);
            s_ParentExtender?.Invoke(tif);
        }
    }
}
