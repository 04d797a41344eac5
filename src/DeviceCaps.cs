/*
 * Bit flags that combine with OR; for example, 3 means both AM and FM.
 */
namespace SnapRec {
    public enum DeviceCaps {
        None = 0,
        CanTuneAM = 1,
        CanTuneFM = 2,
        CanTuneWeb = 4,
    }
}
