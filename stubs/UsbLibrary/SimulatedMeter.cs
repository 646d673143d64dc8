// Device stand-in: a simulated flow/process meter behind the UsbLibrary stand-in. These machines
// have no meter; this one keeps its own ID block, configuration memory, password, totals and
// readings, and computes every reply to the program's HID requests from that state.
using System;
using System.IO;

namespace UsbLibrary
{
    public class SimulatedMeter
    {
        #region state

        public const int VENDOR_ID = 0x16D0;
        public const int PRODUCT_ID = 0x0E06;
        public const int REPORT_SIZE = 64;
        public const int CONFIG_SIZE = 960;
        /// <summary>
        /// A .mve file holds a 256-byte header, the 19-byte ID block, then the configuration.
        /// </summary>
        public const int FILE_HDR_SIZE = 256;
        public const int ID_SIZE = 19;

        /// <summary>
        /// The one meter on this machine's bus. Unplugged when the environment has METER_SIM=off.
        /// </summary>
        public static SimulatedMeter Meter = new SimulatedMeter();

        public bool Attached = Environment.GetEnvironmentVariable("METER_SIM") != "off";

        public byte[] ID = new byte[ID_SIZE];
        public byte[] Config = new byte[CONFIG_SIZE];
        public byte[] Pending = new byte[CONFIG_SIZE];
        public byte[] Factory = new byte[CONFIG_SIZE];
        public uint Password;

        public float Rate = 50.0F;
        public double Total;
        public double GTotal;
        public float Min = 50.0F;
        public float Max = 50.0F;
        public uint Stopwatch;
        public uint[] OutTimer = new uint[4];
        public bool[] OutState = new bool[4];
        public uint[] RelayCycles = new uint[2];
        public uint[] RelayRuntime = new uint[2];
        private int polls;

        private object lockObj = new object();

        #endregion

        #region setup

        public SimulatedMeter()
        {
            // SFT 124, model 8 (PD6624: totalizer and bargraph), firmware 3200
            ID[2] = 8;
            ID[3] = 124;
            ID[4] = (byte)'3';
            ID[5] = (byte)'2';
            ID[6] = (byte)'0';
            ID[7] = (byte)'0';
            load_image(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Meter Data", "_MeterDefault.mve"));
        }

        /// <summary>
        /// Takes the ID block and configuration of a .mve file as the meter's starting image.
        /// </summary>
        public void load_image(string file)
        {
            if (File.Exists(file))
            {
                byte[] image = File.ReadAllBytes(file);
                if (image.Length >= FILE_HDR_SIZE + ID_SIZE + CONFIG_SIZE)
                {
                    Buffer.BlockCopy(image, FILE_HDR_SIZE, ID, 0, ID_SIZE);
                    Buffer.BlockCopy(image, FILE_HDR_SIZE + ID_SIZE, Factory, 0, CONFIG_SIZE);
                }
            }
            restore_factory();
        }

        private void restore_factory()
        {
            Buffer.BlockCopy(Factory, 0, Config, 0, CONFIG_SIZE);
            Buffer.BlockCopy(Factory, 0, Pending, 0, CONFIG_SIZE);
        }

        public bool matches(int vendorId, int productId)
        {
            return (vendorId == VENDOR_ID && productId == PRODUCT_ID);
        }

        #endregion

        #region requests

        /// <summary>
        /// Answers one 64-byte request (byte 0 0x3f, byte 1 the command, arguments from byte 2)
        /// with a 64-byte reply whose byte 1 echoes the command when it succeeded.
        /// </summary>
        public byte[] handle_request(byte[] rq)
        {
            byte[] rp = new byte[REPORT_SIZE];
            rp[0] = rq[0];
            rp[1] = rq[1];

            lock (lockObj)
            {
                switch (rq[1])
                {
                    case 1:     // GET_ID
                        Buffer.BlockCopy(ID, 2, rp, 2, ID_SIZE - 2);
                        break;
                    case 2:     // GET_POLL, half 1 or 2
                        if (rq[2] == 2)
                            poll_second_half(rp);
                        else
                            poll_first_half(rp);
                        break;
                    case 4:     // TEST_PW
                        rp[2] = (byte)(BitConverter.ToUInt32(rq, 2) == Password ? 1 : 0);
                        break;
                    case 5:     // CHANGE_PW
                        if (BitConverter.ToUInt32(rq, 2) == Password)
                            Password = BitConverter.ToUInt32(rq, 6);
                        else
                            rp[1] = 0xFF;
                        break;
                    case 8:     // GET_CONFIG, 48 bytes from block rq[2]
                        int offset = rq[2] * 16;
                        Buffer.BlockCopy(Config, offset, rp, 2, Math.Min(48, CONFIG_SIZE - offset));
                        break;
                    case 9:     // WRITE_CONFIG, three {index, 0, 16 bytes} groups
                        for (int g = 0; g < 3; g++)
                        {
                            int index = rq[2 + g * 18];
                            if (index * 16 + 16 <= CONFIG_SIZE)
                                Buffer.BlockCopy(rq, 4 + g * 18, Pending, index * 16, 16);
                        }
                        break;
                    case 10:    // SAVE_CONFIG, with the main password
                        if (BitConverter.ToUInt32(rq, 2) == Password)
                            Buffer.BlockCopy(Pending, 0, Config, 0, CONFIG_SIZE);
                        else
                        {
                            Buffer.BlockCopy(Config, 0, Pending, 0, CONFIG_SIZE);
                            rp[1] = 0xFF;
                        }
                        break;
                    case 12:    // FACT_DEFS
                        restore_factory();
                        break;
                    case 16:    // SET_TOTAL
                        Total = BitConverter.ToDouble(rq, 2);
                        break;
                    case 22:    // SET_GTOTAL
                        GTotal = BitConverter.ToDouble(rq, 2);
                        break;
                    case 23:    // RESET_TOTAL: 1,0 total; 0,1 grand total unless it is locked
                        if (rq[2] == 1)
                            Total = 0;
                        if (rq[3] == 1 && (ID[16] & 0x01) == 0)
                            GTotal = 0;
                        break;
                    case 24:    // RESET_PRESSURE: 1,0 min; 0,1 max
                        if (rq[2] == 1)
                            Min = Rate;
                        if (rq[3] == 1)
                            Max = Rate;
                        break;
                    case 25:    // RESET_RELAYS
                        RelayCycles = new uint[2];
                        RelayRuntime = new uint[2];
                        break;
                    case 31:    // RESETGT_NR: the grand total can no longer be reset
                        if (rq[2] == 1)
                            ID[16] |= 0x01;
                        break;
                    case 36:    // SET_METER_MODEL
                        ID[2] = rq[2];
                        break;
                    default:
                        rp[1] = 0xFF;
                        break;
                }
            }
            return (rp);
        }

        #endregion

        #region readings

        /// <summary>
        /// Each first half is one measuring step: the rate moves, the totals grow by it, and the
        /// outputs follow the rate.
        /// </summary>
        private void poll_first_half(byte[] rp)
        {
            polls++;
            Rate = 50.0F + 10.0F * (float)Math.Sin(polls / 3.0);
            Total += Rate / 60.0;
            GTotal += Rate / 60.0;
            Min = Math.Min(Min, Rate);
            Max = Math.Max(Max, Rate);
            Stopwatch++;

            bool[] state = { Rate > 50.0F, Rate > 55.0F, Rate > 52.0F, Rate < 45.0F };
            for (int i = 0; i < 4; i++)
            {
                if (state[i])
                    OutTimer[i]++;
                if (i >= 2)
                {
                    if (state[i] && !OutState[i])
                        RelayCycles[i - 2]++;
                    if (state[i])
                        RelayRuntime[i - 2]++;
                }
                OutState[i] = state[i];
                rp[52 + i] = (byte)(state[i] ? 1 : 0);
            }

            float percent = Rate;      // span 0 to 100
            put(rp, 4, BitConverter.GetBytes(Rate));
            put(rp, 8, BitConverter.GetBytes(Rate / 2.0F));
            put(rp, 12, BitConverter.GetBytes(Total));
            put(rp, 20, BitConverter.GetBytes(GTotal));
            put(rp, 28, BitConverter.GetBytes(Min));
            put(rp, 32, BitConverter.GetBytes(Max));
            put(rp, 36, BitConverter.GetBytes(percent));
            put(rp, 40, BitConverter.GetBytes(percent / 2.0F));
            put(rp, 44, BitConverter.GetBytes(4.0F + 16.0F * percent / 100.0F));
            put(rp, 48, BitConverter.GetBytes(4.0F + 16.0F * percent / 100.0F));
        }

        /// <summary>
        /// Stored by the program at 0x40, so byte n here is poll byte 64 + n.
        /// </summary>
        private void poll_second_half(byte[] rp)
        {
            put(rp, 4, BitConverter.GetBytes(Stopwatch));
            for (int i = 0; i < 4; i++)
                put(rp, 8 + i * 4, BitConverter.GetBytes(OutTimer[i]));
            put(rp, 26, BitConverter.GetBytes(RelayCycles[0]));
            put(rp, 30, BitConverter.GetBytes(RelayRuntime[0]));
            put(rp, 34, BitConverter.GetBytes(RelayCycles[1]));
            put(rp, 38, BitConverter.GetBytes(RelayRuntime[1]));
        }

        private static void put(byte[] rp, int offset, byte[] value)
        {
            Buffer.BlockCopy(value, 0, rp, offset, value.Length);
        }

        #endregion
    }
}
