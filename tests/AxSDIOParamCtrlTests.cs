/*
 * Tests that the AxSDIOParamCtrl wrapper throws AxHost.InvalidActiveXStateException for
 * ShowDeviceParams and Terminate before any control is set, and that it passes each call, with its
 * arguments and in order, to whatever its private _SDIOParamCtrl field holds.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AxSDIOPARAMLib;
using SDIOPARAMLib;
using Xunit;

public class AxSDIOParamCtrlTests
{
    /// <summary>
    /// Gives the test a way to call AttachInterfaces.
    /// </summary>
    class TestControl : AxSDIOParamCtrl
    {
        public void Attach() => AttachInterfaces();
    }

    class Devices : ISDIODevices
    {
    }

    class Recorder : ISDIOParamCtrl
    {
        public List<object> Calls = new List<object>();
        /// <summary>
        /// Records each call's arguments as a tuple, which Assert.Equal compares by value.
        /// </summary>
        public void ShowDeviceParams(uint ulLocationID, ISDIODevices pIDevices, int nShowGroup) => Calls.Add((ulLocationID, pIDevices, nShowGroup));
        public void Terminate() => Calls.Add("Terminate");
    }

    [Fact]
    public void UnattachedControlRefusesCalls()
    {
        var control = new TestControl();
        control.Attach();
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ShowDeviceParams(1, null, 2));
        Assert.Throws<AxHost.InvalidActiveXStateException>(control.Terminate);
    }

    [Fact]
    public void AttachedControlPassesCallsOn()
    {
        var control = new AxSDIOParamCtrl();
        var recorder = new Recorder();
        ISDIODevices devices = new Devices();
        // Setting the private field by reflection skips ActiveX creation, so the field name must
        // match the wrapper's.
        typeof(AxSDIOParamCtrl).GetField("_SDIOParamCtrl", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, recorder);
        control.ShowDeviceParams(7, devices, 3);
        // Edge values, the largest uint, null devices and a negative group, must arrive unchanged.
        control.ShowDeviceParams(uint.MaxValue, null, -1);
        control.Terminate();
        Assert.Equal(new object[] { (7u, devices, 3), (uint.MaxValue, (ISDIODevices)null, -1), "Terminate" }, recorder.Calls);
    }
}
