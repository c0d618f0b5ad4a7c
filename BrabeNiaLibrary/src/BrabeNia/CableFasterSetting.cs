/*
 * Cable profile: on top of the base Window Title changes, it sets both current-user connection
 * limits (indices 1 and 2) to 0x14, the CurrentControlSet TCP/IP DefaultTTL (index 8) to 0x40, and
 * EnablePMTUBHDetect and EnablePMTUDiscovery (indices 9 and 10) to 0.
 */
using Microsoft.Win32;

namespace BrabeNia
{
    public class CableFasterSetting: FasterSetting
    {		
        public override void InitSpeedBoost()
        {
            base.InitSpeedBoost();

            FasterEntityList[1].RegistryValue=0x14;
            FasterEntityList[1].RegistryAction=RegistryAction.Add;

            FasterEntityList[2].RegistryValue=0x14;
            FasterEntityList[2].RegistryAction=RegistryAction.Add;

            FasterEntityList[8].RegistryValue=0x40;
            FasterEntityList[8].RegistryAction=RegistryAction.Add;

            FasterEntityList[9].RegistryValue=0;
            FasterEntityList[9].RegistryAction=RegistryAction.Add;

            FasterEntityList[10].RegistryValue=0;
            FasterEntityList[10].RegistryAction=RegistryAction.Add;
        }
    }
}
