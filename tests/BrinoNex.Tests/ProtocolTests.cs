/*
 * Calls the static SatelEthm client directly against an Ethm1Stub and raw TcpListeners. It covers
 * a refused connect, arming and disarming a partition, reading after the peer hangs up, and the
 * CRC and user-code packing. Tests that start servers stop them and disconnect in finally, because
 * the shared static connection would otherwise reach later tests.
 */
using System.Net;
using System.Net.Sockets;
using Satel_Integration_Protocol;
using Stubs;
using Xunit;

namespace BrinoNex.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void ConnectEthm_WhereNothingListens_ReturnsFalse()
        {
            // Binding port 0 and stopping at once yields a loopback port where nothing listens.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Assert.False(SatelEthm.connectEthm("127.0.0.1", port));
        }

        [Fact]
        public void LockThenUnlockPartition2()
        {
            Ethm1Stub stub = new Ethm1Stub();
            int port = stub.Start(0);
            try
            {
                // The stub checks no code, so any code set before connecting is accepted.
                SatelEthm.setPassword("1111");
                Assert.True(SatelEthm.connectEthm("127.0.0.1", port));
                SatelEthm.lock_partition(2);
                // Partition 2 is bit 1 of Partitions[0], so 0x02.
                Assert.Equal(0x02, stub.Partitions[0]);
                SatelEthm.unlock_partition(2);
                Assert.Equal(0x00, stub.Partitions[0]);
            }
            finally
            {
                SatelEthm.disconnectEthm();
                stub.Stop();
            }
        }

        [Fact]
        public void CheckOutputs_AfterTheModuleHangsUp_GivesNoStaleStates()
        {
            Ethm1Stub stub = new Ethm1Stub();
            int port = stub.Start(0);
            // This listener never answers frames; it only accepts one client and closes it.
            TcpListener hangsUp = new TcpListener(IPAddress.Loopback, 0);
            hangsUp.Start();
            try
            {
                Assert.True(SatelEthm.connectEthm("127.0.0.1", port));
                // 17 bytes are the command byte 0x17 and the 16 state bytes for 128 outputs.
                Assert.Equal(17, SatelEthm.checkOutputs().Length);
                // Connecting again moves the static connection from the stub to the silent
                // listener.
                Assert.True(SatelEthm.connectEthm("127.0.0.1", ((IPEndPoint)hangsUp.LocalEndpoint).Port));
                hangsUp.AcceptTcpClient().Close();
                // Once the peer has closed, the read must come back empty, not with the 17 bytes
                // read earlier.
                Assert.Empty(SatelEthm.checkOutputs());
            }
            finally
            {
                SatelEthm.disconnectEthm();
                stub.Stop();
                hangsUp.Stop();
            }
        }

        [Fact]
        public void Crc_And_PasswordPacking()
        {
            // the protocol's example frame: FE FE 09 D7 EB FE 0D
            Assert.Equal(new byte[] { 0xD7, 0xEB }, SatelEthm.calculate_crc(new byte[] { 0x09 }));

            // An 8-digit code is set first, so the following checks show that shorter codes don't
            // keep its digits.
            SatelEthm.setPassword("12345678");
            // Two digits go into each byte, 0x12 0x34, and the unused bytes are filled with 0xFF.
            Assert.Equal(new byte[] { 0x12, 0x34, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, SatelEthm.setPassword("1234"));
            // With an odd count the last digit's low nibble is padded with F, giving 0x3F.
            Assert.Equal(new byte[] { 0x12, 0x3F, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, SatelEthm.setPassword("123"));
            Assert.Equal(new byte[] { 0x11, 0x11, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, SatelEthm.setPassword(""));
        }
    }
}
