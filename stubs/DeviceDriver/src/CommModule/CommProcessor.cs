// Stand-in for the serial-port processor of the device drivers: only its type is named here.
namespace DeviceDriver.CommModule
{
    public class CommProcessor
    {
    }
}
