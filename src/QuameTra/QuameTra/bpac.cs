/*
 * Print option flags of the bpac COM library. TypeIdentifier matches this enum to the library's
 * type by GUID and name, and the values combine as bits.
 */
namespace bpac
{
    using System.Runtime.InteropServices;

    [TypeIdentifier("90359d74-b7d9-467f-b938-3883f4cab582", "bpac.PrintOptionConstants")]
    public enum PrintOptionConstants
    {
        bpoAutoCut = 1,
        bpoChainPrint = 0x400,
        bpoColor = 8,
        bpoContinue = 0x40000000,
        bpoCutAtEnd = 0x4000000,
        /// <summary>
        /// bpoCutMark and bpoCutPause share value 2, and bpoIdLabel, bpoMono and bpoNoCut share
        /// 0x10000000, so these cannot be told apart.
        /// </summary>
        bpoCutMark = 2,
        bpoCutPause = 2,
        bpoDefault = 0,
        bpoHalfCut = 0x200,
        bpoHighResolution = 0x2000000,
        bpoHighSpeed = 0x1000000,
        bpoIdLabel = 0x10000000,
        bpoMirroring = 4,
        bpoMono = 0x10000000,
        bpoNoCut = 0x10000000,
        bpoQuality = 0x10000,
        bpoRfid = 0x20000000,
        bpoSpecialTape = 0x80000,
        bpoStamp = 0x80,
        bpoTailCut = 0x800
    }
}
