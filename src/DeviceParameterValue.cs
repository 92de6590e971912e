/*
 * Holds a device parameter together with its old and new string values.
 */
namespace ZentaTor
{
    class DeviceParameterValue
    {
        public DeviceParameter deviceParameter;
        public string valueOld;
        public string valueNew;

        public DeviceParameterValue()
        { }
    }
}
