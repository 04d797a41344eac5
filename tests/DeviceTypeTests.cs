/*
 * Checks that DeviceType values decode by masking into a vendor, a device number and a technology,
 * and that DeviceCaps flags combine bitwise.
 */
using Xunit;

namespace SnapRec.Tests
{
    public class DeviceTypeTests
    {
        static DeviceType Vendor(DeviceType t) => t & DeviceType.VendorMask;
        /// <summary>
        /// The cast is applied before the shift, so the masked value is shifted down 16 bits;
        /// HauppaugeWinTV250 is expected to give device 1.
        /// </summary>
        static int Device(DeviceType t) => (int)(t & DeviceType.DeviceMask) >> 16;
        static DeviceType Technology(DeviceType t) => t & DeviceType.TechnologyMask;

        [Fact]
        public void DecodesVendorDeviceAndTechnology()
        {
            Assert.Equal(DeviceType.Hauppauge, Vendor(DeviceType.HauppaugeWinTV250));
            Assert.Equal(1, Device(DeviceType.HauppaugeWinTV250));
            Assert.Equal(DeviceType.TVTuner, Technology(DeviceType.HauppaugeWinTV250));
            Assert.Equal(DeviceType.Griffin, Vendor(DeviceType.GriffinRadioShark));
            Assert.Equal(DeviceType.USBAudio, Technology(DeviceType.GriffinRadioShark));
            Assert.Equal(DeviceType.ASUS, Vendor(DeviceType.ASUSTVFMCard));
        }

        [Fact]
        public void CapabilitiesCombine()
        {
            // AM and FM must be the single bits 1 and 2 for their union to equal 3.
            Assert.Equal(3, (int)(DeviceCaps.CanTuneAM | DeviceCaps.CanTuneFM));
            Assert.True((DeviceCaps.CanTuneAM | DeviceCaps.CanTuneWeb).HasFlag(DeviceCaps.CanTuneWeb));
            Assert.False((DeviceCaps.CanTuneAM | DeviceCaps.CanTuneFM).HasFlag(DeviceCaps.CanTuneWeb));
        }
    }
}
