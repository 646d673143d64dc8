// Stand-in for the outside USB HID library's port component (UsbLibrary, not in the repository
// and served by no package registry). Written from the calls in HIDService.cs and MVLL_Main:
// it finds the simulated meter in SimulatedMeter.cs in place of a real HID device.
using System;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    /// <summary>
    /// One report received from the device.
    /// </summary>
    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    /// <summary>
    /// HID usage codes.
    /// </summary>
    public class UsbHid
    {
        public const int USAGE_INQUIRE = 1;
    }

    /// <summary>
    /// The device that matches VendorId/ProductId, while it is attached.
    /// </summary>
    public class SpecifiedDevice
    {
        private UsbHidPort port;
        private SimulatedMeter meter;

        internal SpecifiedDevice(UsbHidPort port, SimulatedMeter meter)
        {
            this.port = port;
            this.meter = meter;
        }

        /// <summary>
        /// Sends one output report; the meter's reply comes back through OnDataRecieved.
        /// </summary>
        public void SendData(byte[] data)
        {
            byte[] reply = meter.handle_request(data);
            port.raise_send();
            if (reply != null)
                port.raise_received(reply);
        }
    }

    public class UsbHidPort
    {
        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event EventHandler OnDataSend;
        public event DataRecievedEventHandler OnDataRecieved;

        public int VendorId;
        public int ProductId;
        public SpecifiedDevice SpecifiedDevice;

        /// <summary>
        /// Looks for the device with VendorId/ProductId and raises the arrival or removal events,
        /// on the calling thread, when its presence has changed.
        /// </summary>
        public void CheckDevicePresent()
        {
            bool present = SimulatedMeter.Meter.Attached && SimulatedMeter.Meter.matches(VendorId, ProductId);
            if (present && SpecifiedDevice == null)
            {
                SpecifiedDevice = new SpecifiedDevice(this, SimulatedMeter.Meter);
                OnDeviceArrived?.Invoke(this, EventArgs.Empty);
                OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
            }
            else if (!present && SpecifiedDevice != null)
            {
                SpecifiedDevice = null;
                OnDeviceRemoved?.Invoke(this, EventArgs.Empty);
                OnSpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Device notifications need no window here: CheckDevicePresent finds the meter.
        /// </summary>
        public void RegisterHandle(IntPtr handle)
        {
        }

        public void ParseMessages(ref Message m)
        {
        }

        internal void raise_send()
        {
            OnDataSend?.Invoke(this, EventArgs.Empty);
        }

        internal void raise_received(byte[] data)
        {
            OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(data));
        }
    }
}
