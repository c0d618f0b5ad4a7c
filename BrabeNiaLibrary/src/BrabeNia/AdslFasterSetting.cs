/*
 * Uses the base boost unchanged, so an ADSL boost writes only the three Window Title values.
 */
using Microsoft.Win32;

namespace BrabeNia
{
    class AdslFasterSetting:FasterSetting
    {
    }
}
