/*
 * Hosts an ActiveX control on a Windows Forms surface and forwards two calls to its COM interface.
 * AttachInterfaces caches that interface after AxHost creates the control, and each forwarding
 * method throws InvalidActiveXStateException while the cache is still null, so callers must wait
 * until the control exists.
 */
namespace AxSDIOPARAMLib
{
    using System;
    using System.Windows.Forms;

    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{cafe0100-0001-0604-0002-0080c7ac3298}")]
    public class AxSDIOParamCtrl : System.Windows.Forms.AxHost
    {
        private SDIOPARAMLib.ISDIOParamCtrl _SDIOParamCtrl;

        public AxSDIOParamCtrl() :
            base("cafe0100-0001-0604-0002-0080c7ac3298")
        {
        }

        public virtual void ShowDeviceParams(uint ulLocationID, SDIOPARAMLib.ISDIODevices pIDevices, int nShowGroup)
        {
            if (_SDIOParamCtrl == null) throw new AxHost.InvalidActiveXStateException("ShowDeviceParams", AxHost.ActiveXInvokeKind.MethodInvoke);
            _SDIOParamCtrl.ShowDeviceParams(ulLocationID, pIDevices, nShowGroup);
        }

        public virtual void Terminate()
        {
            if (_SDIOParamCtrl == null) throw new AxHost.InvalidActiveXStateException("Terminate", AxHost.ActiveXInvokeKind.MethodInvoke);
            _SDIOParamCtrl.Terminate();
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // If this cast throws, the exception is dropped and the field stays null, so later
                // calls fail with the invalid-state exception instead.
                _SDIOParamCtrl = (SDIOPARAMLib.ISDIOParamCtrl)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
    } // end class

} // end namespace
