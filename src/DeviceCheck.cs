/*
 * Declares DeviceCheck with a parameterless constructor and two methods with empty bodies.
 */
namespace ConfiguteTool
{
    class DeviceCheck
    {
        public DeviceCheck()
        { }

        //检查CPU
        public void GetCpuInfo()
        {
        }

        //检查内存
        public void GetRamInfo()
        {
        }
    }
}
