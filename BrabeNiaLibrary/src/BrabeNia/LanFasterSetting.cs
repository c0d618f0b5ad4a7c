/*
 * Tunes the base FasterSetting list for a LAN. After base.InitSpeedBoost fills the defaults, it
 * overwrites seven entries by index, setting each entry's value and marking it Add so that the
 * value is set rather than left alone or deleted.
 */
using Microsoft.Win32;

namespace BrabeNia
{
    public class LanFasterSetting: FasterSetting
    {		
        public override void InitSpeedBoost()
        {
            // The base fills the list first; the indexes below then pick entries from it, so they
            // depend on the base's order.
            base.InitSpeedBoost();

            // Connections per server, HTTP 1.0 and 1.1.
            FasterEntityList[1].RegistryValue=0x20;
            FasterEntityList[1].RegistryAction=RegistryAction.Add;

            FasterEntityList[2].RegistryValue=0x20;
            FasterEntityList[2].RegistryAction=RegistryAction.Add;

            // DefaultTTL.
            FasterEntityList[8].RegistryValue=0x40;
            FasterEntityList[8].RegistryAction=RegistryAction.Add;

            // GlobalMaxTcpWindowSize and TcpWindowSize.
            FasterEntityList[11].RegistryValue=0xFAF0;
            // 0xFAF0 is 64240.
            FasterEntityList[11].RegistryAction=RegistryAction.Add;

            FasterEntityList[16].RegistryValue=0xFAF0;
            FasterEntityList[16].RegistryAction=RegistryAction.Add;

            // SackOpts and Tcp1323Opts.
            FasterEntityList[13].RegistryValue=1;
            FasterEntityList[13].RegistryAction=RegistryAction.Add;

            FasterEntityList[14].RegistryValue=1;
            FasterEntityList[14].RegistryAction=RegistryAction.Add;
        }
    }
}
