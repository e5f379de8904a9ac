/*
 * Tests of a plus device's (BTS85) channel commands: jump, stop, continue, stop-all, move, step
 * reset, upgrade move and continuing from history. PlusClient returns a logged-in client once both
 * channels are built. Start sends a three-step file and waits until the client's live data show
 * the channels running. Each test then checks the server's per-channel records (PlusRunning,
 * StepID, TestID, PlusSteps) right away and waits for the client's channel objects to catch up
 * through live data. Await, from NetworkTests, runs a command and yields the event of the given
 * type, which each test checks is not null.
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
    /// <summary>The channel commands and moves of a plus device (BTS85) through the program's Client, against the stand-in.</summary>
    public class NetworkPlusTests
    {
        private const Common.DevType.type Plus = Common.DevType.type.BTS85;

        /// <summary>
        /// A stand-in of version 0x801 holding plus device 7 with channels 1 and 2, and a Client logged in to it that
        /// has built the device's channels.
        /// </summary>
        private static Client PlusClient(TestServer.Server server, out TestServer.Dev dev)
        {
            server.Version = 0x801;
            // Volt and Curr give the live data nonzero values; CurrRange 500 is what gives each
            // channel its ChgCurrRange.
            dev = new TestServer.Dev { DevID = 7, Version = 0x0100, Status = 1, DevType = Plus, CurrRange = 500, Volt = 36000, Curr = 500 };
            dev.Running[0x70001] = false;
            dev.Running[0x70002] = false;
            server.Devs.Add(dev);
            Client client = NetworkTests.LoginClient(server, out List<ushort> online, Plus);
            // Returns only once exactly two channels have a nonzero ChgCurrRange, so both channel
            // objects can be looked up.
            WaitFor(() => client.LookForChls(Plus, 7).Count(c => c.ChgCurrRange != 0) == 2);
            return client;
        }

        /// <summary>A step file of a charge, a rest and an end, starting from startStepID (0: the first).</summary>
        private static Common.Step Steps(int startStepID = 0)
        {
            // StartStepID selects where the run begins: Steps(2) starts at the rest step.
            Common.Step step = new Common.Step { StartStepID = startStepID };
            Common.StepItem chg = new Common.StepItem(Common.StepType.type.cc_chg) { StepID = 1 };
            // The limits are strings: a current limit of 500 and a cutoff voltage of 42000.
            chg.Limit.limitCurr = "500";
            chg.Limit.cutoffVolt = "42000";
            step.ListStep.Add(chg);
            // Step IDs 1, 2 and 3, so step 2 is always the rest step used by the jump, the reset
            // and the moves.
            step.ListStep.Add(new Common.StepItem(Common.StepType.type.rest) { StepID = 2 });
            step.ListStep.Add(new Common.StepItem(Common.StepType.type.end) { StepID = 3 });
            return step;
        }

        /// <summary>Starts the channels through the plus start sequence and waits until the live data show them running.</summary>
        private static void Start(Client client, params Common.Channel[] chls)
        {
            // Steps() starts at step 1, the charge.
            client.SendStartStep(chls.ToList(), Steps());
            WaitFor(() => chls.All(c => c.IsRunning));
            Assert.All(chls, c => Assert.True(c.IsRunning));
        }

        [Fact]
        public void TheClientJumpsStopsContinuesAndStopsAllChannelsOfAPlusDevice()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlusClient(server, out TestServer.Dev dev))
            {
                Common.Channel chl1 = client.LookForChl(Plus, 7, 0, 1);
                Common.Channel chl2 = client.LookForChl(Plus, 7, 0, 2);
                Start(client, chl1, chl2);

                // The jump targets step 2 on channel 2 only; channel 1 stays on step 1.
                client.SendJump(new List<Common.Channel> { chl2 }, new List<int> { 2 });
                WaitFor(() => chl2.StepID == 2u);
                Assert.Equal(2, dev.StepID[0x70002]);
                Assert.Equal(Common.StepType.type.rest, chl2.StepType);
                Assert.Equal(1u, chl1.StepID);

                // The stop leaves the server's PlusRunning false for channel 2 while channel 1
                // keeps running.
                client.SendStop(new List<Common.Channel> { chl2 }, false);
                WaitFor(() => chl2.WorkTypee == Common.WorkType.type.stop);
                Assert.False(dev.PlusRunning[0x70002]);
                Assert.Equal(Common.WorkType.type.stop, chl2.WorkTypee);
                Assert.True(chl1.IsRunning);

                // The continue resumes channel 2 at the step it was stopped on, step 2.
                client.SendContinue(new List<Common.Channel> { chl2 });
                WaitFor(() => chl2.IsRunning);
                Assert.True(dev.PlusRunning[0x70002]);
                Assert.True(chl2.IsRunning);
                Assert.Equal(2u, chl2.StepID);

                // One call stops every channel of device 7.
                client.SendStopAll(Plus, 7, false);
                WaitFor(() => chl1.WorkTypee == Common.WorkType.type.stop && chl2.WorkTypee == Common.WorkType.type.stop);
                Assert.False(dev.PlusRunning[0x70001]);
                Assert.False(dev.PlusRunning[0x70002]);
                Assert.Equal(Common.WorkType.type.stop, chl1.WorkTypee);
                Assert.Equal(Common.WorkType.type.stop, chl2.WorkTypee);
            }
        }

        [Fact]
        public void TheClientMovesARunningPlusTestToAnotherChannel()
        {
            // the running channel is stopped first, its test moved, and the new channel continues it
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlusClient(server, out TestServer.Dev dev))
            {
                Common.Channel from = client.LookForChl(Plus, 7, 0, 1);
                Common.Channel to = client.LookForChl(Plus, 7, 0, 2);
                Start(client, from);
                // Captured so that the moved test can be shown to keep its ID.
                uint testID = dev.TestID[0x70001];
                NetEvent moved = Await(client, NetEvent.type.MoveSuccess, () => client.SendMoveChl(from, to, false));
                Assert.NotNull(moved);
                Assert.Equal(2, ((NetEventMove)moved).ChlID);
                Assert.Equal(1, ((NetEventMove)moved).MoveFromChlID);
                Assert.True(dev.PlusRunning[0x70002]);
                // The target takes the same test ID and step 1; the source is stopped and its step
                // file removed.
                Assert.Equal(testID, dev.TestID[0x70002]);
                Assert.Equal(1, dev.StepID[0x70002]);
                Assert.False(dev.PlusRunning[0x70001]);
                Assert.False(dev.PlusSteps.ContainsKey(0x70001));
                WaitFor(() => to.IsRunning && from.WorkTypee == Common.WorkType.type.finish);
                Assert.True(to.IsRunning);
                Assert.Equal(Common.StepType.type.cc_chg, to.StepType);
                Assert.Equal(Common.WorkType.type.finish, from.WorkTypee); // idle, without a test
            }
        }

        [Fact]
        public void TheClientResetsTheStepsOfAPlusChannelToRunFromTheChosenStep()
        {
            // the reset, the remark, the steps and the continue of the reset's GUID, each released by its answer
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlusClient(server, out TestServer.Dev dev))
            {
                Common.Channel chl = client.LookForChl(Plus, 7, 0, 1);
                Start(client, chl);
                // Kept to show that the reset keeps the test ID.
                uint testID = dev.TestID[0x70001];
                // Steps(2) makes the reset run from step 2; a Result of 0 means success.
                NetEvent result = Await(client, NetEvent.type.ResetStepResult, () => client.SendResetStep(chl, Steps(2)));
                Assert.NotNull(result);
                Assert.Equal(0u, result.Result);
                Assert.Equal(2, dev.StepID[0x70001]);
                Assert.Equal(testID, dev.TestID[0x70001]);
                WaitFor(() => chl.StepID == 2u);
                Assert.True(chl.IsRunning);
                Assert.Equal(2u, chl.StepID);
                Assert.Equal(Common.StepType.type.rest, chl.StepType);
            }
        }

        [Fact]
        public void TheClientUpgradeMovesATestOntoAPlusChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlusClient(server, out TestServer.Dev dev))
            {
                // device 7 ran as a BTS83 when channel 1's test was started; it is a plus device now
                Common.Channel from = new Common.Channel { DevType = Common.DevType.type.BTS83, DevID = 7, UnitID = 0, ChlID = 1, RealChlID = 0, ChgCurrRange = 500 };
                Common.Channel to = client.LookForChl(Plus, 7, 0, 1);
                Common.StepStartXmlInfo xmlInfo = new Common.StepStartXmlInfo();
                NetEvent moved = Await(client, NetEvent.type.MoveSuccess, () => client.SendUpgradeMove(from, to, Steps(2), 1, Guid.NewGuid().ToByteArray(), xmlInfo));
                Assert.NotNull(moved);
                // The move event hands back the same xmlInfo object in Msg1.
                Assert.Same(xmlInfo, moved.Msg1); // the start's XML information, as the 83 form hands it on
                Assert.Equal(Common.DevType.type.BTS83, ((NetEventMove)moved).MoveFromDevTypee);
                Assert.True(dev.PlusRunning[0x70001]);
                // The upgrade starts the plus channel at step 2, the StartStepID of the step file
                // sent.
                Assert.Equal(2, dev.StepID[0x70001]);
                WaitFor(() => to.IsRunning && to.StepID == 2u);
                Assert.True(to.IsRunning);
                Assert.Equal(2u, to.StepID);
                Assert.Equal(Common.StepType.type.rest, to.StepType);
            }
        }

        [Fact]
        public void TheClientContinuesATestFromHistoryOnAPlusChannel()
        {
            using (TestServer.Server server = new TestServer.Server(0))
            using (Client client = PlusClient(server, out TestServer.Dev dev))
            {
                // channel 1 holds a stopped test of its own: its marks are cleared first
                Common.Channel his = client.LookForChl(Plus, 7, 0, 2);
                Common.Channel chl = client.LookForChl(Plus, 7, 0, 1);
                Start(client, chl);
                // Channel 1 is stopped so it holds a test of its own before the history continue.
                client.SendStop(new List<Common.Channel> { chl }, false);
                WaitFor(() => chl.WorkTypee == Common.WorkType.type.stop);
                // The continue starts a new test, so channel 1's test ID must change from this
                // value.
                uint oldTestID = dev.TestID[0x70001];
                byte[] esBuf = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray(); // the ES file information goes in two parts
                NetEvent continued = Await(client, NetEvent.type.HisContinueSuccess,
                    () => Assert.NotEqual(0u, client.SendHisContinue(chl, 0, his, 42, esBuf, null, Steps(2), 100, true)));
                Assert.NotNull(continued);
                Assert.Equal(42u, ((NetEventHisContinue)continued).HisTestID);
                // MoveFromChlID names the history channel, 2.
                Assert.Equal(2, ((NetEventHisContinue)continued).MoveFromChlID);
                Assert.True(dev.PlusRunning[0x70001]);
                Assert.Equal(2, dev.StepID[0x70001]);
                Assert.NotEqual(oldTestID, dev.TestID[0x70001]);
                // The client's live data catch up only after the event, so the wait is on step 2
                // as well as running.
                WaitFor(() => chl.IsRunning && chl.StepID == 2u);
                Assert.True(chl.IsRunning);
                Assert.Equal(2u, chl.StepID);
            }
        }
    }
}
