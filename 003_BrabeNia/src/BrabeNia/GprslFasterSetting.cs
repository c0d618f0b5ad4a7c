using Microsoft.Win32;

namespace BrabeNia
{
    class GprslFasterSetting:FasterSetting
    {
    }
}
