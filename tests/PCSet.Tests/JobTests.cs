/*
 * Drives each job end to end through the form that the shared FormFixture starts. A test acts on
 * the form by reflection or by posted clicks, then reads what monitor A or B received with Next.
 * Next drops every frame ahead of its match, so a test must await frames in the order the form
 * sends them. The constructor's Reset runs before every test: it closes boxes, clears checks,
 * empties the send queue and drains both monitors. A set is copied into the fake monitor's Blocks
 * and stays there, so each test changes a byte of its own or puts it back.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PCSet.Tests
{
    /// <summary>
    /// One test a job, through the form that Program.Main starts, with test monitors on TCP.
    /// </summary>
    [Collection("form")]
    public class JobTests
    {
        readonly FormFixture fx;

        public JobTests(FormFixture fixture)
        {
            fx = fixture;
            // xUnit builds a new JobTests for each test, so this Reset runs before every one; a
            // box or check left by an earlier test would otherwise stall or redirect the next.
            fx.Reset();
        }

        [Fact]
        public void ConnectedMonitorIsListedAndTheFirstIsSelected()
        {
            // Items are named by address and listed in the order the monitors connected; the
            // fixture connects A before B.
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.23" }, fx.Ui(() => fx.Get<ListView>("lvw_ip").Items.Cast<ListViewItem>().Select(i => i.Name).ToArray()));
            // mIpAddress holds the address the form's commands go to, A's after Reset.
            Assert.Equal("127.0.0.2", fx.Get<System.Text.StringBuilder>("mIpAddress").ToString());
            Assert.True(fx.Ui(() => fx.Get<ListView>("lvw_ip").Items["127.0.0.2"].Selected));
        }

        [Fact]
        public void HeartbeatIsAnswered()
        {
            string before = fx.Text("lab_heart_count");
            // The heartbeat comes from B, which is not selected, so the test shows that a monitor
            // other than the selected one is answered too.
            fx.B.Heartbeat();
            byte[] answer = fx.B.Next(0x00, 0x00);
            // Eleven bytes is a frame with no payload: nine head bytes, the checksum and the tail.
            Assert.Equal(11, answer.Length);
            FormFixture.WaitUntil(() => fx.Text("lab_heart_count") != before);
        }

        [Fact]
        public void SelectedMonitorIsInquiredAndFillsTheWindow()
        {
            fx.Show("tabPage_picture");
            // Show sends the picture inquiry, FN 0x0F; the brightness bar then takes byte 0 of the
            // block, 40 for A.
            fx.A.Next(0x03, 0x0F);
            FormFixture.WaitUntil(() => fx.Ui(() => fx.Get<TrackBar>("trb_brightness").Value) == fx.A.Blocks[0x0F][0]);
            // A reply from B, whose address starts with A's, is not taken as A's.
            byte[] other = (byte[])fx.A.Blocks[0x0F].Clone();
            other[0]++;
            fx.B.Send(FakeMonitor.Frame(0x03, 0x0F, other));
            // The pause gives the form time to handle B's frame; had it been taken as A's, the bar
            // would read 41.
            Thread.Sleep(1000);
            Assert.Equal(fx.A.Blocks[0x0F][0], fx.Ui(() => fx.Get<TrackBar>("trb_brightness").Value));

            fx.Ui(() => fx.Get<ListView>("lvw_ip").Items[fx.B.Address].Selected = true);
            // Selecting B makes the form inquire the signal, source and picture blocks, awaited in
            // this order because Next passes over earlier frames.
            fx.B.Next(0x03, 0x02);
            fx.B.Next(0x03, 0x0E);
            fx.B.Next(0x03, 0x0F);
            // B's signal block holds 1280 by 720 with rate field 5, which the form shows as 50 Hz,
            // where A's 7 shows 60 Hz.
            FormFixture.WaitUntil(() => fx.Text("lab_signal") == "1280*720 p 50HZ");
            FormFixture.WaitUntil(() => fx.Ui(() => fx.Get<TrackBar>("trb_brightness").Value) == fx.B.Blocks[0x0F][0]);
        }

        /// <summary>
        /// The tab shows the monitor's block; a change sends the block back as a set of the tab's
        /// fn with only that option's byte changed; after the window is changed back by hand and
        /// the tab is left and shown again, the monitor's answer brings the change back.
        /// </summary>
        void SetAndReadBack(string page, string handler, string control, string other, byte fn, int index, byte value)
        {
            fx.Show(page);
            fx.A.Next(0x03, fn);
            // The pause lets the form fill the tab from the answer before a control is checked, so
            // a late answer cannot undo the change.
            Thread.Sleep(500);
            byte[] expected = (byte[])fx.A.Blocks[fn].Clone();
            expected[index] = value;
            // A picture set carries 0 at byte 9, the capability mask, which the fake monitor keeps
            // as it was.
            if (fn == 0x0F)
                expected[9] = 0;
            fx.Check(control);
            // Checking the radio alone sends nothing; the set goes out from the MouseUp handler.
            fx.MouseUp(handler, control);
            byte[] set = fx.A.Next(0x04, fn);
            // The payload runs from byte 9 up to the checksum and tail.
            Assert.Equal(expected, set.Skip(9).Take(set.Length - 11).ToArray());
            // Checking another radio without MouseUp changes only the window, so the radio can
            // only come back checked from the monitor, which now holds the set value.
            fx.Check(other);
            fx.Show(page);
            fx.A.Next(0x03, fn);
            FormFixture.WaitUntil(() => fx.IsChecked(control));
        }

        [Fact]
        public void PictureChangeIsSetAndReadBack()
        {
            // Byte 7 of A's picture block goes from 2 to 4.
            SetAndReadBack("tabPage_picture", "Picture_MouseUp", "rbtn_ct4", "rbtn_ct1", 0x0F, 7, 4);
        }

        [Fact]
        public void MarkerChangeIsSetAndReadBack()
        {
            // Byte 3 of A's marker block goes from 3 to 4.
            SetAndReadBack("tabPage_marker", "Marker_MouseUp", "rbtn_am5", "rbtn_am1", 0x10, 3, 4);
        }

        [Fact]
        public void MarkerFunctionsAreDisabledAndEnabledAgainWithTheirSupport()
        {
            // The block is edited in place, the same array A's answers are built from.
            byte[] block = fx.A.Blocks[0x10];
            byte[] saved = (byte[])block.Clone();
            string[] thickness = Enumerable.Range(1, 7).Select(i => "rbtn_thn" + i).ToArray();
            try
            {
                block[8] = 0xff;    // thickness
                block[6] = 0x08;    // user aspect marker: bytes 6 and 7 over 0x780
                fx.Show("tabPage_marker");
                fx.A.Next(0x03, 0x10);
                // With thickness and the user aspect marker unsupported, the group and all seven
                // thickness radios must be disabled once the answer arrives.
                FormFixture.WaitUntil(() => fx.Ui(() => !fx.Get<GroupBox>("groupBox_amu").Enabled && thickness.All(r => !fx.Get<RadioButton>(r).Enabled)));

                // Restoring the block and asking again shows that the form enables them again
                // rather than leaving them off.
                saved.CopyTo(block, 0);
                fx.Show("tabPage_marker");
                fx.A.Next(0x03, 0x10);
                FormFixture.WaitUntil(() => fx.Ui(() => fx.Get<GroupBox>("groupBox_amu").Enabled && thickness.All(r => fx.Get<RadioButton>(r).Enabled)));
            }
            finally
            {
                // Runs even when a wait times out, so later tests see the fixture's block.
                saved.CopyTo(block, 0);
            }
        }

        [Fact]
        public void FunctionChangeIsSetAndReadBack()
        {
            // Byte 10 of the function block goes from 4 to 8.
            SetAndReadBack("tabPage_function", "Func_MouseUp", "rbtn_zoom9", "rbtn_zoom1", 0x12, 10, 8);
        }

        [Fact]
        public void WaveformChangeIsSetAndReadBack()
        {
            // Byte 8 of the waveform block goes from 1 to 2.
            SetAndReadBack("tabPage_waveform", "Waveform_MouseUp", "rbtn_pc3", "rbtn_pc1", 0x13, 8, 2);
        }

        [Fact]
        public void AudioChangeIsSetAndReadBack()
        {
            // Byte 2 of the audio block goes from 1 to 2.
            SetAndReadBack("tabPage_audio", "Audio_MouseUp", "rbtn_ach3", "rbtn_ach1", 0x11, 2, 2);
        }

        [Fact]
        public void SystemChangeIsSetAndReadBack()
        {
            // Byte 10 of the system block goes from 1 to 2.
            SetAndReadBack("tabPage_system", "System_MouseUp", "rbtn_osd3", "rbtn_osd1", 0x14, 10, 2);
        }

        [Fact]
        public void SourceChangeIsSet()
        {
            fx.Check("rbtn_source2");
            fx.MouseUp("Source_MouseUp", "rbtn_source2");
            byte[] set = fx.A.Next(0x04, 0x0E);
            // The source set has a three-byte payload, 2 for the second source; 14 bytes is nine
            // head bytes, three payload bytes, checksum and tail.
            Assert.Equal(new byte[] { 2, 0, 0 }, set.Skip(9).Take(3).ToArray());
            Assert.Equal(14, set.Length);
            // Going back to source 1 and waiting for that set restores A's source block for later
            // tests.
            fx.Check("rbtn_source1");
            fx.MouseUp("Source_MouseUp", "rbtn_source1");
            fx.A.Next(0x04, 0x0E);
        }

        [Fact]
        public void ResetIsSentAfterYesOnly()
        {
            fx.SelectTab("tabPage_system");
            // Posted, because the click opens a modal box that Invoke would wait on.
            fx.Post(() => fx.Get<Button>("btn_reset").PerformClick());
            Assert.Equal("To reset?", fx.Box());
            fx.Press(DialogResult.No);
            // After No, no reset frame, AFN 0x01 FN 0x00, reaches A within 1.5 s.
            Assert.False(fx.A.Gets(0x01, 0x00, 1500));

            fx.Post(() => fx.Get<Button>("btn_reset").PerformClick());
            fx.Box();
            fx.Press(DialogResult.Yes);
            // After Yes the reset goes out, and the monitor's confirmation brings the success box.
            fx.A.Next(0x01, 0x00);
            Assert.Equal("Reset success!", fx.Box());
            fx.Press(DialogResult.OK);
        }

        [Fact]
        public void IdentifyGoesToTheCheckedMonitors()
        {
            // B is checked while A stays selected, so identify must follow the checks and not the
            // selection.
            fx.Ui(() => fx.Get<ListView>("lvw_ip").Items[fx.B.Address].Checked = true);
            fx.Ui(() => fx.Get<Button>("btn_identify").PerformClick());
            fx.B.Next(0x01, 0x01);
            Assert.False(fx.A.Gets(0x01, 0x01, 1000));
        }

        [Fact]
        public void CopyThenPasteToTheCheckedMonitors()
        {
            fx.Post(() => fx.Get<Button>("btn_copy").PerformClick());
            // Copy inquires A's blocks 0x0E to 0x14 in this order before its box opens.
            for (byte fn = 0x0E; fn <= 0x14; fn++)
                fx.A.Next(0x03, fn);
            Assert.Equal("Copy Success!", fx.Box());
            fx.Press(DialogResult.OK);
            Assert.True(fx.Ui(() => fx.Get<Button>("btn_paste").Enabled));

            // With B checked, paste must send B each of A's seven blocks unchanged, byte 9 of the
            // picture block included.
            fx.Ui(() => fx.Get<ListView>("lvw_ip").Items[fx.B.Address].Checked = true);
            fx.Ui(() => fx.Get<Button>("btn_paste").PerformClick());
            for (byte fn = 0x0E; fn <= 0x14; fn++)
            {
                byte[] set = fx.B.Next(0x04, fn);
                Assert.Equal(fx.A.Blocks[fn], set.Skip(9).Take(set.Length - 11).ToArray());
            }
            // A timeout of 0 looks only at frames A has already received; none may be a picture
            // set.
            Assert.False(fx.A.Gets(0x04, 0x0F, 0));
            Assert.Equal("Paste success!", fx.Box());
            fx.Press(DialogResult.OK);
        }

        [Fact]
        public void SilentMonitorGetsTheTimeoutPromptAndRetry()
        {
            fx.Show("tabPage_picture");
            fx.A.Next(0x03, 0x0F);
            // A silent monitor still records inquiries but answers none.
            fx.A.Silent = true;
            fx.SelectTab("tabPage_marker");
            fx.A.Next(0x03, 0x10);
            // The marker inquiry goes out a second time before the timeout box opens.
            fx.A.Next(0x03, 0x10);
            Assert.Equal("Inquire timeout!", fx.Box());
            // A answers again before Retry, which sends the marker inquiry anew.
            fx.A.Silent = false;
            fx.Press(DialogResult.Retry);
            fx.A.Next(0x03, 0x10);
        }

        [Fact]
        public void UnansweredTimeoutPromptClosesAsCancelAndEmptiesTheQueue()
        {
            fx.Show("tabPage_picture");
            fx.A.Next(0x03, 0x0F);
            fx.A.Silent = true;
            // Leaving for audio and then system queues two inquiries, 0x11 and behind it 0x14.
            fx.SelectTab("tabPage_audio");
            fx.SelectTab("tabPage_system");
            fx.A.Next(0x03, 0x11);
            Assert.Equal("Inquire timeout!", fx.Box());
            fx.A.Silent = false;
            // What the 10 s timer posts when nobody answers.
            fx.Ui(() => fx.Call("CloseMessageBoxRetry", System.Windows.Forms.Application.OpenForms.OfType<PCSet.myForm.frmMessageBox>().First()));
            // Closing the box as Cancel empties the queue, so the system inquiry is never sent,
            // even though A answers again.
            Assert.False(fx.A.Gets(0x03, 0x14, 1500));
        }
    }
}
