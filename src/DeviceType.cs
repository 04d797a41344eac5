/*
 * Packs a device code into one int: the technology sits in the low bits, a device number in bits
 * 16-23 and the vendor in the top byte. Min and Max bound the technology values from 1 to 5.
 */
namespace SnapRec {
    public enum DeviceType {
        Min = 1,
        LineIn = 1,
        USBAudio = 2,
        Web = 3,
        TVTuner = 4,
        ASxTuner = 5,
        Max = 5,
        /// <summary>
        /// AND with a mask isolates one field. Bits 12-15 fall in no mask. VendorMask is
        /// 0xFF000000, which is negative as a signed int.
        /// </summary>
        TechnologyMask = 4095,
        DeviceMask = 16711680,
        VendorMask = -16777216,
        DontKnow = 0,
        Griffin = 16777216,
        /// <summary>
        /// Griffin plus 0x10002 gives vendor 1, device 1 and technology 2, which is USBAudio.
        /// </summary>
        GriffinRadioShark = (Griffin + 65538),
        Hauppauge = 33554432,
        HauppaugeWinTV = (Hauppauge + TVTuner),
        HauppaugeWinTV250 = (Hauppauge + 65540),
        HauppaugeWinTV350 = (Hauppauge + 131076),
        HauppaugeWinTV500 = (Hauppauge + 196612),
        HauppaugeWinTVUSBPVR2 = (Hauppauge + 262148),
        Adaptec = 50331648,
        AdaptecAVC3610 = (Adaptec + 65540),
        NVidia = 67108864,
        NVidiaNVTV = (NVidia + 65540),
        ASUS = 83886080,
        ASUSTVFMCard = (ASUS + 65540),
        Norwood = 100663296,
        NorwoodPCMCIA = (Norwood + 65540),
        ATI = 117440512,
        ATITVWonder = (ATI + 65540),
        Avermedia = 134217728,
        AvermediaMCE1500 = (Avermedia + 65540),
        Cyledor = 150994944,
        Cyledorr = (Cyledor + 65538),
        ADS = 167772160,
        InstantFM = (ADS + 65538),
        AudioScience = 184549376,
        ASx = (AudioScience + 65541),
    }
}
