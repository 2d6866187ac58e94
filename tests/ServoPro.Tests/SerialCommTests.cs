/*
 * Exercises SerialComm's register reads and writes against the shared Drive fixture on its port.
 * It then writes raw frames straight to the port to check how the drive treats the CRC. xUnit
 * gives this class one Drive instance for all of its tests.
 */
using System.IO.Ports;
using Xunit;

namespace ServoPro.Tests
{
    public class SerialCommTests : IClassFixture<Drive>
    {
        readonly Drive drive;

        public SerialCommTests(Drive drive)
        {
            this.drive = drive;
        }

        [Fact]
        public void WritesThenReadsBack16And32BitValues()
        {
            short[] data = new short[2];
            int value = 0;
            Assert.True(SerialComm.WriteSingleRegister(1, 203, -1234, drive.Port));
            Assert.True(SerialComm.ReadRegister(1, 203, 1, ref data, drive.Port));
            Assert.Equal(-1234, data[0]);
            Assert.True(SerialComm.WriteRegister32(1, 232, -98765, drive.Port));
            Assert.True(SerialComm.ReadRegister32(1, 232, ref value, drive.Port));
            Assert.Equal(-98765, value);
            // -98765 is 0xFFFE7E33, so reading two 16-bit registers at 232 gives the high word
            // 0xFFFE, which is -2, first: the 32-bit value is stored high word at the lower
            // address.
            Assert.True(SerialComm.ReadRegister(1, 232, 2, ref data, drive.Port));
            Assert.Equal(-2, data[0]);
        }

        [Fact]
        public void MissingStationAndClosedPortGiveFalse()
        {
            short[] data = new short[1];
            Assert.False(SerialComm.ReadRegister(7, 1000, 1, ref data, drive.Port));
            Assert.False(SerialComm.WriteSingleRegister(7, 203, 1, drive.Port));
            // A port that was never opened and a null port both give false rather than an
            // exception, while station 2 answers just as station 1 does.
            Assert.False(SerialComm.ReadRegister(1, 1000, 1, ref data, new SerialPort(Drive.PortName)));
            Assert.False(SerialComm.ReadRegister(1, 1000, 1, ref data, null));
            Assert.True(SerialComm.ReadRegister(2, 1000, 1, ref data, drive.Port));
        }

        [Fact]
        public void FrameWithWrongCrcIsRefused()
        {
            byte h, l;
            byte[] frame = { 1, 3, 0, 0, 0, 1 };
            SerialComm.CRC16(frame, out h, out l);
            Assert.Equal(new byte[] { 0x84, 0x0A }, new[] { h, l });
            // Clearing the input first makes BytesToRead count only the reply to the frame written
            // next.
            drive.Port.DiscardInBuffer();
            drive.Port.Write(new byte[] { 1, 3, 0, 0, 0, 1, h, (byte)(l ^ 0xFF) }, 0, 8);
            System.Threading.Thread.Sleep(300);
            Assert.Equal(0, drive.Port.BytesToRead);
            drive.Port.Write(new byte[] { 1, 3, 0, 0, 0, 1, h, l }, 0, 8);
            System.Threading.Thread.Sleep(300);
            // A reply to a one-register read is seven bytes: station, function, byte count, two
            // data bytes and two CRC bytes.
            Assert.Equal(7, drive.Port.BytesToRead);
        }
    }
}
