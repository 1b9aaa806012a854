using ORTrade;
using System;
using System.Runtime.InteropServices;

namespace EvdeTia
{
    /// <summary>
    /// The platform path. These bodies are only what the window needs to run without a platform;
    /// the platform jobs complete them.
    /// </summary>
    public partial class frmMain
    {
        private void InitializeAccountInfo()
        {
        }

        /// <summary>
        /// Reaches the platform by its CLSID. Without a platform the failure is logged and the
        /// window stays disconnected.
        /// </summary>
        private void InitializePlatformActiveManagerInfo()
        {
            try
            {
                var platform = (Platform)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("BECC5F4B-F57D-4B73-A151-3EA6FC8501D3")));
                this._MacroBarData = platform.ActiveApplication == null ? null : platform.ActiveApplication.MacroBarData;
            }
            catch (Exception ex)
            {
                Log.OutputError(ex);
            }
        }

        /// <summary>
        /// Shows the connection state: the order panes are usable only while connected.
        /// </summary>
        private void CheckConnection()
        {
            this.SetEnable();
        }

        private void OnBuySendOrder(OrderAction oa)
        {
        }

        private void A(bool reset)
        {
        }

        private void b()
        {
        }

        private void C()
        {
        }

        private void C(string symbol)
        {
        }

        private void SetOrderButtonCaption()
        {
        }

        private void SetPanelColor()
        {
        }
    }
}
