// Stand-in for the SDIOParam control's COM type library: only the members the wrapper calls.
namespace SDIOPARAMLib
{
    public interface ISDIODevices
    {
    }

    public interface ISDIOParamCtrl
    {
        void ShowDeviceParams(uint ulLocationID, ISDIODevices pIDevices, int nShowGroup);
        void Terminate();
    }
}
