/*
 * Modem profile: on top of the base Window Title changes, it writes DefaultTTL in two places, the
 * receive window and the name-server query timeout, and one shared value to the ten NetTrans
 * MaxMTU entries and the adapter IPMTU entry.
 */
using Microsoft.Win32;

namespace BrabeNia
{
    public class ModemFasterSetting: FasterSetting
    {		
        public override void InitSpeedBoost()
        {
            base.InitSpeedBoost();

            // Index 8 is the CurrentControlSet TCP/IP DefaultTTL and index 22 the VxD\MSTCP one;
            // both get 0x40.
            FasterEntityList[8].RegistryValue = 0x40;
            FasterEntityList[8].RegistryAction = RegistryAction.Add;

            // Index 21 is DefaultRcvWindow under VxD\MSTCP.
            FasterEntityList[21].RegistryValue = 0x1800;
            FasterEntityList[21].RegistryAction = RegistryAction.Add;

            FasterEntityList[22].RegistryValue = 0x40;
            FasterEntityList[22].RegistryAction = RegistryAction.Add;

            // Index 27 is NameSrvQueryTimeout under VxD\MSTCP.
            FasterEntityList[27].RegistryValue = 0x0BB8;
            FasterEntityList[27].RegistryAction = RegistryAction.Add;

            // Indices 31 to 40 are MaxMTU under NetTrans 000 to 009, and all ten receive the same
            // 0x0240.
            FasterEntityList[31].RegistryValue = 0x0240;
            FasterEntityList[31].RegistryAction = RegistryAction.Add;

            FasterEntityList[32].RegistryValue = 0x0240;
            FasterEntityList[32].RegistryAction = RegistryAction.Add;

            FasterEntityList[33].RegistryValue = 0x0240;
            FasterEntityList[33].RegistryAction = RegistryAction.Add;

            FasterEntityList[34].RegistryValue = 0x0240;
            FasterEntityList[34].RegistryAction = RegistryAction.Add;

            FasterEntityList[35].RegistryValue = 0x0240;
            FasterEntityList[35].RegistryAction = RegistryAction.Add;

            FasterEntityList[36].RegistryValue = 0x0240;
            FasterEntityList[36].RegistryAction = RegistryAction.Add;

            FasterEntityList[37].RegistryValue = 0x0240;
            FasterEntityList[37].RegistryAction = RegistryAction.Add;

            FasterEntityList[38].RegistryValue = 0x0240;
            FasterEntityList[38].RegistryAction = RegistryAction.Add;

            FasterEntityList[39].RegistryValue = 0x0240;
            FasterEntityList[39].RegistryAction = RegistryAction.Add;

            FasterEntityList[40].RegistryValue = 0x0240;
            FasterEntityList[40].RegistryAction = RegistryAction.Add;

            // Index 42 is IPMTU under the first network class entry, given the same value as the
            // MaxMTU entries above.
            FasterEntityList[42].RegistryValue = 0x0240;
            FasterEntityList[42].RegistryAction = RegistryAction.Add;
        }
    }
}
