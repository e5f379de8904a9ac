/*
 * Drives the Client's move, upgrade-move and history-continue requests against a test server and
 * checks both sides of each. On the client side it checks the event raised; on the server side,
 * the device's Running, StepID and Steps tables. It then waits until the client's channel objects
 * catch up with the server. TestOnChannel1 prepares a device whose channel 1 holds a three-step
 * test at step 2 and returns a logged-in client. Each request is passed to Await with the event
 * type the test expects back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Network;
using Xunit;
using static Tests.NetworkTests;

namespace Tests
{
    /// <summary>Moving a test to another channel and continuing a test from history, through the program's Client.</summary>
    public class NetworkMoveTests
    {
        /// <summary>
        /// A stand-in of version 0x801 holding BTS76 device 7 with channels 1 and 2; channel 1 holds a test
        /// (rest, rest, end) at step 2, running or stopped. Returns a Client logged in to it that sees channel 1's live data.
        /// </summary>
        private static Client TestOnChannel1(TestServer.Server server, bool bRunning, out TestServer.Dev dev)
        {
            server.Version = 0x801;
            // Volt and Curr are set so the client has live values to read for the device's
            // channels.
            dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = Common.DevType.type.BTS76, CurrRange = 500, Volt = 3600, Curr = 0 };
            dev.Running[0x70001] = bRunning;
            dev.Running[0x70002] = false;
            dev.Steps[0x70001] = new List<Common.SqlStep>
            {
                new Common.SqlStep { StepID = 1, StepType = (byte)Common.StepType.type.rest },
                new Common.SqlStep { StepID = 2, StepType = (byte)Common.StepType.type.rest },
                new Common.SqlStep { StepID = 3, StepType = (byte)Common.StepType.type.end },
            };
            // Step 2 is the current step, and every test later expects this step to carry over to
            // the target.
            dev.StepID[0x70001] = 2;
            server.Devs.Add(dev);
            Client client = NetworkTests.LoginClient(server, out List<ushort> online, Common.DevType.type.BTS76);
            Common.Channel chl = null;
            // The test waits for both channel 1 at step 2 and channel 2, since every caller uses
            // both. The caller owns the returned client and must dispose it.
            WaitFor(() => (chl = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 1)) != null && chl.StepID == 2u
                && client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2) != null);
            // Asserting after the wait makes a timeout fail here with the step value shown, not
            // later in the caller.
            Assert.Equal(2u, chl?.StepID);
            return client;
        }

        [Fact]
        public void TheClientMovesARunningTestToAnotherChannel()
        {
            // In the stacked using blocks the client is disposed before the server.
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TestOnChannel1(server, true, out TestServer.Dev dev))
            {
                Common.Channel from = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 1);
                Common.Channel to = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                // Only a running test is moved, so the test waits until the client sees channel 1
                // running.
                WaitFor(() => from.IsRunning);
                NetEvent moved = Await(client, NetEvent.type.MoveSuccess, () => client.SendMoveChl(from, to, false));
                Assert.NotNull(moved);
                // The event names target channel 2 and source channel 1. On the server, the test
                // now runs on channel 2 at step 2, channel 1 is stopped and its step list is
                // removed.
                Assert.Equal(2, ((NetEventMove)moved).ChlID);
                Assert.Equal(1, ((NetEventMove)moved).MoveFromChlID);
                Assert.True(dev.Running[0x70002]);
                Assert.Equal(2, dev.StepID[0x70002]);
                Assert.False(dev.Running[0x70001]);
                Assert.False(dev.Steps.ContainsKey(0x70001));
                // The client's view lags the server's tables, so the test waits for channel 2 to
                // show running.
                WaitFor(() => to.IsRunning);
                Assert.True(to.IsRunning);
                Assert.Equal(2u, to.StepID);
            }
        }

        [Fact]
        public void TheClientUpgradeMovesTheTestOfAChannelOntoTheDevicesNewType()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TestOnChannel1(server, false, out TestServer.Dev dev))
            {
                // device 7 ran as a BTS70 when channel 1's test was started; it is a BTS76 now
                Common.Channel from = new Common.Channel { DevType = Common.DevType.type.BTS70, DevID = 7, UnitID = 0, ChlID = 1, ChgCurrRange = 500 };
                Common.Channel to = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 1);
                // StartStepID 2 matches the step the server should resume at. The step list
                // mirrors the server's rest, rest, end test.
                Common.Step step = new Common.Step { StartStepID = 2 };
                step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 1 });
                step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 2 });
                step.ListStep.Add(new Common.StepItem(Common.StepType.type.end) { StepID = 3 });
                NetEvent moved = Await(client, NetEvent.type.MoveSuccess, () => client.SendUpgradeMove(from, to, step, 1, Guid.NewGuid().ToByteArray()));
                Assert.NotNull(moved);
                // The event reports the source's old type, BTS70.
                Assert.Equal(Common.DevType.type.BTS70, ((NetEventMove)moved).MoveFromDevTypee);
                // Channel 1 was set up stopped, so Running now being true shows the upgrade move
                // started it.
                Assert.True(dev.Running[0x70001]);
                Assert.Equal(2, dev.StepID[0x70001]);
                WaitFor(() => to.IsRunning);
                Assert.True(to.IsRunning);
                Assert.Equal(2u, to.StepID);
            }
        }

        [Fact]
        public void TheClientContinuesATestFromHistoryOnAnotherChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = TestOnChannel1(server, false, out TestServer.Dev dev))
            {
                Common.Channel his = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 1);
                Common.Channel chl = client.LookForChl(Common.DevType.type.BTS76, 7, 0, 2);
                // This Step sets no StartStepID, yet the test expects channel 2 to run at step 2,
                // the step channel 1 held.
                Common.Step step = new Common.Step();
                step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 1 });
                step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 2 });
                step.ListStep.Add(new Common.StepItem(Common.StepType.type.end) { StepID = 3 });
                // The cast keeps each value modulo 256; for example, i = 300 gives byte 44.
                byte[] esBuf = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray(); // two ES data packets
                NetEvent continued = Await(client, NetEvent.type.HisContinueSuccess,
                    () => Assert.NotEqual(0u, client.SendHisContinue(chl, 0, his, 42, esBuf, new Common.Ndc.NdcFile(), step, 100, true)));
                Assert.NotNull(continued);
                Assert.Equal(42u, ((NetEventHisContinue)continued).HisTestID);
                Assert.True(dev.Running[0x70002]);
                Assert.Equal(2, dev.StepID[0x70002]);
                // The test waits for both running and step 2, since they may arrive separately.
                WaitFor(() => chl.IsRunning && chl.StepID == 2u);
                Assert.True(chl.IsRunning);
                Assert.Equal(2u, chl.StepID);
            }
        }
    }
}
