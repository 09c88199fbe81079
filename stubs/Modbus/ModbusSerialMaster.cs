// Stand-in for the Modbus master library the program was built against (namespace Modbus.Device),
// which no package registry here serves. Only the members the program calls: an RTU master on a
// SerialPort with holding-register reads (function 3) and writes (functions 6 and 16), CRC-16
// frames, a reply timeout of Transport.ReadTimeout ms and Transport.Retries further tries.
using System;
using System.IO;
using System.IO.Ports;

namespace Modbus.Device
{
    public class ModbusTransport
    {
        public int Retries = 3;
        public int ReadTimeout = 1000;
    }

    public class ModbusSerialMaster : IDisposable
    {
        private readonly SerialPort port;
        // Requests go one at a time, whichever thread sends them.
        private readonly object busy = new object();

        public ModbusTransport Transport { get; private set; }

        private ModbusSerialMaster(SerialPort port)
        {
            this.port = port;
            Transport = new ModbusTransport();
        }

        public static ModbusSerialMaster CreateRtu(SerialPort port)
        {
            return new ModbusSerialMaster(port);
        }

        /// <summary>
        /// Counts go out as given, with no check against the 1 to 125 registers one Modbus read
        /// allows; the library rejects such a count with an argument exception before sending.
        /// </summary>
        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] reply = Request(slaveAddress, 3, new byte[] { (byte)(startAddress >> 8), (byte)startAddress, (byte)(numberOfPoints >> 8), (byte)numberOfPoints }, 5 + numberOfPoints * 2);
            if (reply[2] != numberOfPoints * 2)
                throw new IOException("Modbus reply has a wrong byte count");
            ushort[] registers = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                registers[i] = (ushort)((reply[3 + i * 2] << 8) | reply[4 + i * 2]);
            return registers;
        }

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value)
        {
            Request(slaveAddress, 6, new byte[] { (byte)(registerAddress >> 8), (byte)registerAddress, (byte)(value >> 8), (byte)value }, 8);
        }

        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            byte[] body = new byte[5 + data.Length * 2];
            body[0] = (byte)(startAddress >> 8);
            body[1] = (byte)startAddress;
            body[2] = (byte)(data.Length >> 8);
            body[3] = (byte)data.Length;
            body[4] = (byte)(data.Length * 2);
            for (int i = 0; i < data.Length; i++)
            {
                body[5 + i * 2] = (byte)(data[i] >> 8);
                body[6 + i * 2] = (byte)data[i];
            }
            Request(slaveAddress, 16, body, 8);
        }

        /// <summary>
        /// The body is empty in this stub, so the port stays open; the library's master disposes
        /// its transport and with it the serial port.
        /// </summary>
        public void Dispose()
        {
        }

        private byte[] Request(byte slave, byte function, byte[] body, int replyLength)
        {
            byte[] frame = new byte[body.Length + 4];
            frame[0] = slave;
            frame[1] = function;
            Array.Copy(body, 0, frame, 2, body.Length);
            ushort crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            lock (busy)
            {
                for (int attempt = 0; ; attempt++)
                {
                    try
                    {
                        return Exchange(frame, replyLength);
                    }
                    catch (Exception e) when ((e is TimeoutException || e is IOException) && attempt < Transport.Retries)
                    {
                    }
                }
            }
        }

        private byte[] Exchange(byte[] frame, int replyLength)
        {
            port.DiscardInBuffer();
            port.Write(frame, 0, frame.Length);
            port.ReadTimeout = Transport.ReadTimeout;
            byte[] reply = new byte[replyLength];
            ReadExactly(reply, 0, 2);
            // An exception reply is five bytes: address, function | 0x80, code and CRC.
            int length = (reply[1] & 0x80) != 0 ? 5 : replyLength;
            ReadExactly(reply, 2, length - 2);
            if (Crc(reply, length - 2) != (ushort)(reply[length - 2] | (reply[length - 1] << 8)))
                throw new IOException("Modbus reply has a bad CRC");
            if (reply[0] != frame[0] || (reply[1] & 0x7F) != frame[1])
                throw new IOException("Modbus reply does not answer the request");
            // An exception reply surfaces as an IOException, which the filter in Request retries
            // like a timeout; the library raises its own slave exception type here instead.
            if ((reply[1] & 0x80) != 0)
                throw new IOException("Modbus exception reply, code " + reply[2]);
            return reply;
        }

        private void ReadExactly(byte[] buffer, int offset, int count)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(Transport.ReadTimeout);
            while (count > 0)
            {
                if (DateTime.Now > deadline)
                    throw new TimeoutException("Modbus reply timed out");
                int n = port.Read(buffer, offset, count);
                offset += n;
                count -= n;
            }
        }

        private static ushort Crc(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
