using System;
using IND780_SD_Server;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SDserver's own rules, against the terminal stand-in that .ci/run starts on 127.0.0.1
    /// (port 1701, user and password "terminal").
    /// </summary>
    public class SDserverTests
    {
        private static SDserver Connect(int node)
        {
            SDserver sds = new SDserver();
            Assert.True(sds.ConnectToSD("127.0.0.1", node));
            Assert.Equal(0, sds.LogonToSDSV("terminal", "terminal"));
            return sds;
        }

        [Fact]
        public void SplitRowIntoFields_GivesTheTwentyFieldsOrNullWithoutARow()
        {
            SDserver sds = new SDserver();
            string[] fields = sds.SplitRowIntoFields("00R020~7~MP1~Path~QI_RUNTIME~1.5~0.2~~~~~~~~~~~~~~~");
            Assert.Equal(20, fields.Length);
            Assert.Equal("7", fields[0]);
            Assert.Equal("MP1", fields[1]);
            Assert.Equal("0.2", fields[5]);
            Assert.Equal("", fields[19]);
            Assert.Null(sds.SplitRowIntoFields("00R000~"));
            Assert.Null(sds.SplitRowIntoFields("99R001~~"));
        }

        [Fact]
        public void SetTriggerGetStatus_Gives999WhenTheTerminalDoesNotAnswer()
        {
            SDserver sds = Connect(1);
            sds.triggerTimeout = 1000;
            try
            {
                // Nothing plays the terminal, so xd0131 never changes after oc0137 is written.
                Assert.Equal(999, sds.SetTriggerGetStatus("oc0137", "xd0131", true));
                Assert.Equal("1", sds.ReadSharedData("oc0137", true));
                // A status field that cannot be read fails at once.
                Assert.Equal(999, sds.SetTriggerGetStatus("oc0137", "zz9999"));
            }
            finally
            {
                sds.SetSharedData("oc0137", "0");
                sds.DisconnectFromRemoteSDserver(1);
            }
        }

        [Fact]
        public void WriteOnOneNodeIsReadOnAnotherPastTheCallbackItRaised()
        {
            SDserver first = Connect(1);
            SDserver second = Connect(2);
            // The field is shared with the other tests: written with a value of this test's own,
            // then put back.
            string sOld = first.ReadSharedData("sm0102", true, 1);
            string sNew = "83 " + DateTime.Now.Ticks % 1000 + " 0 ";
            try
            {
                // Node 1 asks to be told of sm0102; the change notification then arrives on its
                // command connection ahead of the reply to its next read.
                string ack = first.SendCommandGetResponse("callback sm0102\r", 1);
                Assert.True(ack.Length >= 13 && ack.Substring(4, 1) == "B" && ack.Substring(8, 3) == "~OK", ack);
                Assert.True(second.SetSharedData("sm0102", sNew, 2));
                Assert.Equal(sNew, first.ReadSharedData("sm0102", true, 1));
            }
            finally
            {
                first.SendCommandGetResponse("xcallback all \r", 1);
                second.SetSharedData("sm0102", sOld, 2);
                first.DisconnectFromRemoteSDserver(1);
                second.DisconnectFromRemoteSDserver(2);
            }
        }
    }
}
