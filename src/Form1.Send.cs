/*
 * Runs a queue of outgoing device packets and the form controls that fill it. UI handlers build
 * payloads with ProcessTranPack and append them to SendByteBuffer under locker_SendByteBuffer.
 * SendThread, on its own thread, takes one packet per pass and sends it through the TCP server,
 * either to mIpAddress or to every address in SendIPAddress, then waits on mEvent for an ACK or
 * NAK. A timed-out packet is sent once more, and a second timeout opens a retry dialog through
 * Invoke whose answer re-queues the packet at the front or empties the queue. An mIpAddress
 * reading "NoDevice" makes both the handlers and the thread drop their work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Gimela.Net.Sockets;
using System.Net.Sockets;
using PCSet.myForm;
using PCSet.DataClass.Client;

namespace PCSet
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loops until IsInterrupt is set and sends one queued packet per pass. The buffers
        /// declared here are reused across passes and cleared before each use. Any exception within
        /// a pass goes to the empty catch and the loop moves on to the next pass, for example an
        /// index out of range on a packet shorter than nine bytes.
        /// </summary>
        private void SendThread()
        {
            List<byte> byTemp = new List<byte>();
            List<byte[]> byWillSend = new List<byte[]>();
            List<StringBuilder> targetAddresses = new List<StringBuilder>();
            StringBuilder timeoutText = new StringBuilder();
            // IsInterrupt is tested only at the top of a pass, so a stop request waits for the
            // current pass to finish. That can take up to two nDelay waits plus any open dialog.
            while (!IsInterrupt)
            {
                // When isMessageOK is false the pass ends early, skipping the wait and any later
                // step.
                bool isMessageOK = true;

                // isResent is set only by a first timeout, and it makes the pass run a second
                // wait.
                bool isResent = false;
                byWillSend.Clear();
                // The queue is copied under the lock so the lock is not held while this pass sends
                // and waits. Other threads can still append to SendByteBuffer in the meantime.
                lock (locker_SendByteBuffer)
                {
                    byWillSend.AddRange(SendByteBuffer);
                }
                // A pass sends only when there is a device and at least one packet. Otherwise the
                // final else either discards the queue or idles.
                if (mIpAddress.ToString().CompareTo("NoDevice") != 0 && byWillSend.Count > 0)
                {
                    try
                    {
                        byTemp.Clear();
                        // The break makes this take just the first packet. The Remove pairs with
                        // it, so the queue loses that packet alone, even if it was refilled since.
                        foreach (byte[] item in byWillSend)
                        {
                            byTemp.AddRange(item);
                            lock (locker_SendByteBuffer)
                            {
                                SendByteBuffer.Remove(item);
                            }
                            break;
                        }
                        byte[] byData = byTemp.ToArray();
                        // A last byte of 102 marks a packet for every address in SendIPAddress,
                        // and the marker is removed before sending. Any other packet goes
                        // unchanged to mIpAddress alone. Both paths zero SuccessCount and
                        // RecvCount and set SendCount to the number of intended receivers.
                        if (byData[byData.Length - 1] == 102)
                        {
                            lock (locker_SuccessCount)
                            {
                                SuccessCount = 0;
                            }
                            lock (locker_RecvCount)
                            {
                                RecvCount = 0;
                            }

                            // The addresses are copied and SendCount is taken from the same
                            // snapshot under locker_SendIPAddress, so the count matches the list
                            // sent to. With no addresses the whole queue is cleared and the user
                            // is told. The continue then starts the next loop pass without
                            // waiting.
                            targetAddresses.Clear();
                            lock (locker_SendIPAddress)
                            {
                                targetAddresses.AddRange(SendIPAddress);
                                SendCount = targetAddresses.Count;
                                if (SendCount == 0)
                                {
                                    // Here locker_SendByteBuffer is taken while
                                    // locker_SendIPAddress is held. Code that needs both locks
                                    // should take them in this order.
                                    lock (locker_SendByteBuffer)
                                    {
                                        SendByteBuffer.Clear();
                                    }
                                    Invoke(new MessageBoxShow(MessageBoxShow_NoDevice), new object[] { "No device selected!" });
                                    isMessageOK = false;
                                    continue;
                                }
                            }
                            // Drops the trailing 102 from the copy, so a 12-byte marked packet
                            // goes out as its first 11 bytes. An address with no client from
                            // server.GetClients is skipped silently but still counts in SendCount.
                            byte[] byDataUnmarked = byTemp.Take(byTemp.Count - 1).ToArray();
                            foreach (StringBuilder item in targetAddresses)
                            {
                                TcpClient mClient = server.GetClients(item.ToString());
                                if (mClient != null)
                                {
                                    server.Send(mClient, byDataUnmarked);
                                }
                            }
                            // isIdentify is set only after a broadcast. Below, it is cleared again
                            // before the wait unless isCopying is set.
                            isIdentify = true;
                        }
                        else
                        {
                            // In a single-device send SendCount is 1, so a later timeout message
                            // uses the short form without the Send/Failed tally.
                            lock (locker_SendIPAddress)
                            {
                                SendCount = 1;
                            }
                            lock (locker_SuccessCount)
                            {
                                SuccessCount = 0;
                            }
                            lock (locker_RecvCount)
                            {
                                RecvCount = 0;
                            }

                            // The device test is repeated here. If mIpAddress now reads
                            // "NoDevice", the queue is emptied and no wait follows.
                            if (mIpAddress.ToString().CompareTo("NoDevice") != 0)
                            {
                                TcpClient mClient = server.GetClients(mIpAddress.ToString());
                                if (mClient != null)
                                {
                                    server.Send(mClient, byData);
                                }
                            }
                            else
                            {
                                lock (locker_SendByteBuffer)
                                {
                                    SendByteBuffer.Clear();
                                }
                                isMessageOK = false;
                            }
                        }
                        if (!isMessageOK)
                        {
                            continue;
                        }
                        // The wait is delayTime by default and delayTime2 when byte 8 is decimal
                        // 14, which is not the 0x14 tested for paste below. While isCopying is
                        // set, 1000 ms is added, so a delayTime of 500 gives a 1500 ms wait. The
                        // same nDelay is reused for the second wait.
                        int nDelay = delayTime;
                        if (byData[8] == 14)
                        {
                            nDelay = delayTime2;
                        }
                        if (isCopying)
                        {
                            nDelay = nDelay + 1000;
                        }
                        else if (isIdentify)
                        {
                            isIdentify = false;
                        }
                        // WaitAny returns the index of the first signalled handle in mEvent,
                        // matched against cEventID, or WaitHandle.WaitTimeout if none fires within
                        // nDelay ms. A NAK ends handling with no resend, so the packet is dropped
                        // and the next pass takes the following one.
                        int n = WaitHandle.WaitAny(mEvent, nDelay);
                        switch (n)
                        {
                            case (int)cEventID.ResponeNAK:
                                break;
                            case (int)cEventID.ResponeAck:
                                {
                                    // On an ACK, byte 6 picks the follow-up. For 0x01, a success
                                    // box appears only when byte 8 is 0, but InitSendData runs
                                    // either way and replaces the queue with the refresh
                                    // inquiries. For 0x04, only a marked packet whose byte 8 is
                                    // 0x14 reports paste success and refreshes. Any other value
                                    // needs nothing.
                                    switch (byData[6])
                                    {
                                        case 0x01:
                                            if (byData[8] == 0)
                                            {
                                                // Invoke runs the box on the UI thread and blocks
                                                // this thread until the box closes, so no packet is
                                                // sent while it is open.
                                                Invoke(new MessageBoxShow(MessageBoxShow_Info), new object[] { "Reset success!" });
                                            }
                                            InitSendData();
                                            break;
                                        case 0x04:
                                            if (byData[byData.Length - 1] == 102 && byData[8] == 0x14)
                                            {
                                                Invoke(new MessageBoxShow(MessageBoxShow_Info), new object[] { "Paste success!" });
                                                InitSendData();
                                            }
                                            break;
                                    }
                                }
                                break;
                            // First timeout. The same packet is resent once the same way it was
                            // first sent, and isResent arms a second wait.
                            case WaitHandle.WaitTimeout:
                                {
                                    // The resend repeats the first send exactly, taking a fresh
                                    // snapshot of SendIPAddress, so any change to the address list
                                    // since the first attempt applies. With no addresses the queue
                                    // is cleared and continue skips the second wait. Unlike the
                                    // first attempt, no "No device selected!" box is shown.
                                    if (byData[byData.Length - 1] == 102)
                                    {
                                        lock (locker_SuccessCount)
                                        {
                                            SuccessCount = 0;
                                        }
                                        lock (locker_RecvCount)
                                        {
                                            RecvCount = 0;
                                        }

                                        targetAddresses.Clear();
                                        lock (locker_SendIPAddress)
                                        {
                                            targetAddresses.AddRange(SendIPAddress);
                                            SendCount = targetAddresses.Count;
                                            if (SendCount == 0)
                                            {
                                                lock (locker_SendByteBuffer)
                                                {
                                                    SendByteBuffer.Clear();
                                                }
                                                isMessageOK = false;
                                                continue;
                                            }
                                        }
                                        byte[] byDataUnmarked = byTemp.Take(byTemp.Count - 1).ToArray();
                                        foreach (StringBuilder item in targetAddresses)
                                        {
                                            TcpClient mClient = server.GetClients(item.ToString());
                                            if (mClient != null)
                                            {
                                                server.Send(mClient, byDataUnmarked);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        lock (locker_SendIPAddress)
                                        {
                                            SendCount = 1;
                                        }
                                        lock (locker_SuccessCount)
                                        {
                                            SuccessCount = 0;
                                        }
                                        lock (locker_RecvCount)
                                        {
                                            RecvCount = 0;
                                        }

                                        if (mIpAddress.ToString().CompareTo("NoDevice") != 0)
                                        {
                                            TcpClient mClient = server.GetClients(mIpAddress.ToString());
                                            if (mClient != null)
                                            {
                                                server.Send(mClient, byData);
                                            }
                                        }
                                        else
                                        {
                                            lock (locker_SendByteBuffer)
                                            {
                                                SendByteBuffer.Clear();
                                            }
                                            isMessageOK = false;
                                        }
                                    }
                                    // This is set even when the resend found no client, so a
                                    // second wait follows every first timeout unless isMessageOK
                                    // was cleared.
                                    isResent = true;
                                }
                                break;
                        }
                        if (!isMessageOK)
                        {
                            continue;
                        }
                        // This is the second and last wait for the packet. Its ACK handling
                        // matches the first wait, but a timeout here raises a user message instead
                        // of another resend.
                        if (isResent)
                        {
                            n = WaitHandle.WaitAny(mEvent, nDelay);
                            switch (n)
                            {
                                case (int)cEventID.ResponeNAK:
                                    break;
                                case (int)cEventID.ResponeAck:
                                    {
                                        switch (byData[6])
                                        {
                                            case 0x01:
                                                if (byData[8] == 0)
                                                {
                                                    Invoke(new MessageBoxShow(MessageBoxShow_Info), new object[] { "Reset success!" });
                                                }
                                                InitSendData();
                                                break;
                                            case 0x04:
                                                if (byData[byData.Length - 1] == 102 && byData[8] == 0x14)
                                                {
                                                    Invoke(new MessageBoxShow(MessageBoxShow_Info), new object[] { "Paste success!" });
                                                    InitSendData();
                                                }
                                                break;
                                        }
                                    }
                                    break;
                                case WaitHandle.WaitTimeout:
                                    {
                                        // The timeout message is chosen by byte 6. For 0x01, byte
                                        // 8 of 0 gives the reset text, 1 gives the identify text,
                                        // and any other value shows nothing. 0x02 and any unlisted
                                        // value end silently.
                                        switch (byData[6])
                                        {
                                            case 0x01:
                                                if (byData[8] == 0)
                                                {
                                                    timeoutText.Clear();
                                                    // With one receiver only the title is shown;
                                                    // otherwise the tally is appended. For example,
                                                    // SendCount 5 and SuccessCount 3 give "Send:5
                                                    // Failed:2".
                                                    if (SendCount == 1)
                                                    {
                                                        timeoutText.Append("Reset timeout!");
                                                    }
                                                    else
                                                    {
                                                        timeoutText.Append("Reset timeout!\r\nSend:").Append(SendCount).Append("  Failed:").Append((SendCount - SuccessCount));
                                                    }
                                                    // The dialog receives byData as dequeued, including
                                                    // any 102 marker. A retried broadcast is therefore
                                                    // broadcast again.
                                                    Invoke(new MessageBoxShowRetry(MessageBoxShow_Retry), new object[] { timeoutText.ToString(), byData });
                                                }
                                                else if (byData[8] == 1)
                                                {
                                                    timeoutText.Clear();
                                                    if (SendCount == 1)
                                                    {
                                                        timeoutText.Append("Identify timeout!");
                                                    }
                                                    else
                                                    {
                                                        timeoutText.Append("Identify timeout!\r\nSend:").Append(SendCount).Append("  Failed:").Append((SendCount - SuccessCount));
                                                    }
                                                    Invoke(new MessageBoxShowRetry(MessageBoxShow_Retry), new object[] { timeoutText.ToString(), byData });
                                                }
                                                break;
                                            case 0x02:
                                                break;
                                            case 0x03:
                                                {
                                                    // wasCopying carries the decision out of the lock,
                                                    // so the blocking Invoke for the retry dialog runs
                                                    // only after locker_isCopying is released. While
                                                    // copying, a timed-out inquiry instead ends the
                                                    // copy, empties the queue and posts
                                                    // UpdateMessageBox(false) through _syncContext
                                                    // without waiting for it.
                                                    bool wasCopying = false;
                                                    lock (locker_isCopying)
                                                    {
                                                        if (isCopying)
                                                        {
                                                            isCopying = false;
                                                            // Here the lock order is locker_isCopying first,
                                                            // then locker_SendByteBuffer.
                                                            lock (locker_SendByteBuffer)
                                                            {
                                                                SendByteBuffer.Clear();
                                                            }
                                                            _syncContext.Post(UpdateMessageBox, false);
                                                            wasCopying = true;
                                                        }
                                                    }
                                                    if (!wasCopying)
                                                    {
                                                        Invoke(new MessageBoxShowRetry(MessageBoxShow_Retry), new object[] { "Inquire timeout!", byData });
                                                    }
                                                }
                                                break;
                                            case 0x04:
                                                timeoutText.Clear();
                                                if (SendCount == 1)
                                                {
                                                    timeoutText.Append("Set timeout!");
                                                }
                                                else
                                                {
                                                    timeoutText.Append("Set timeout!\r\nSend:").Append(SendCount).Append("  Failed:").Append((SendCount - SuccessCount));
                                                }
                                                Invoke(new MessageBoxShowRetry(MessageBoxShow_Retry), new object[] { timeoutText.ToString(), byData });
                                                break;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                else
                {
                    // Packets queued while mIpAddress reads "NoDevice" are thrown away rather than
                    // kept for later. An empty queue is polled every 100 ms.
                    if (byWillSend.Count > 0)
                    {
                        lock (locker_SendByteBuffer)
                        {
                            SendByteBuffer.Clear();
                        }
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from SendThread, so the sending thread stays
        /// blocked until this returns. A helper thread closes the dialog after 10 seconds, and it
        /// is not cancelled when the user answers sooner. Retry zeros the counters and re-queues
        /// the packet; Cancel empties the queue; any other result leaves the queue unchanged.
        /// </summary>
        private void MessageBoxShow_Retry(string msg, byte[] aData)
        {
            frmMessageBox messbox = new frmMessageBox(this.Location, MessageBoxStyle.question, msg);
            Thread closeThread = new Thread(() => CloseMessageBoxRetryThread(messbox));
            closeThread.Start();
            DialogResult result = messbox.ShowDialog();
            messbox.Dispose();
            if (result == System.Windows.Forms.DialogResult.Retry)
            {
                lock (locker_SuccessCount)
                {
                    SuccessCount = 0;
                }
                lock (locker_RecvCount)
                {
                    RecvCount = 0;
                }
                lock (locker_SendByteBuffer)
                {
                    // Insert at index 0, rather than Add, so the retried packet goes out before
                    // anything queued while the dialog was open.
                    SendByteBuffer.Insert(0, aData);
                }
            }
            else if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                lock (locker_SendByteBuffer)
                {
                    SendByteBuffer.Clear();
                }
            }
        }

        /// <summary>
        /// Sleeps on its own thread so the UI stays responsive. It then posts the close through
        /// _syncContext, so Close runs on the UI thread that owns the form.
        /// </summary>
        private void CloseMessageBoxRetryThread(Form aform)
        {
            Thread.Sleep(10 * 1000);
            _syncContext.Post(CloseMessageBoxRetry, aform);
        }

        /// <summary>
        /// The form arrives as the posted state object and is cast back before closing.
        /// </summary>
        private void CloseMessageBoxRetry(object obj)
        {
            Form aform = (Form)obj;
            if (aform != null)
            {
                aform.Close();
            }
        }

        /// <summary>
        /// ShowDialog blocks the calling thread until the box closes. The call must come from the
        /// UI thread, which SendThread meets by going through Invoke.
        /// </summary>
        private void MessageBoxShow_Info(string msg)
        {
            frmMessageBox infobox = new frmMessageBox(this.Location, MessageBoxStyle.info, msg);
            infobox.ShowDialog();
            infobox.Dispose();
        }

        /// <summary>
        /// Same modal pattern in error style. UI handlers call it directly, and SendThread reaches
        /// it through Invoke.
        /// </summary>
        private void MessageBoxShow_NoDevice(string msg)
        {
            frmMessageBox infobox = new frmMessageBox(this.Location, MessageBoxStyle.error, msg);
            infobox.ShowDialog();
            infobox.Dispose();
        }

        /// <summary>
        /// Runs InitSendThread on a new thread so its 200 ms pause does not block the caller.
        /// </summary>
        private void InitSendDataWait()
        {
            Thread thread = new Thread(() => InitSendThread());
            thread.Start();
        }

        /// <summary>
        /// Replaces every queued packet with three inquiries: two fixed ones and one for the
        /// current tab's atab_Fn. SendThread calls this after a successful reset or paste, always
        /// in a pass that began with a device set, so no device check is made here.
        /// </summary>
        private void InitSendData()
        {
            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Clear();
                SendByteBuffer.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x02));
                SendByteBuffer.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x0E));//source,timecode
                SendByteBuffer.Add(ProcessTranPack(mterminal, 0x03, 0x10, atab_Fn));
            }
        }

        /// <summary>
        /// Waits 200 ms, then does the same refresh as InitSendData, but skips it when mIpAddress
        /// reads "NoDevice".
        /// </summary>
        private void InitSendThread()
        {
            Thread.Sleep(200);
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                return;
            }
            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Clear();
                SendByteBuffer.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x02));
                SendByteBuffer.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x0E));//source,timecode
                SendByteBuffer.Add(ProcessTranPack(mterminal, 0x03, 0x10, atab_Fn));
            }
        }

        /// <summary>
        /// Maps the selected tab to atab_Fn, from 0x0F to 0x14, with 0x0F for any unlisted tab,
        /// then appends one inquiry for it. atab_Fn is updated before the device check, so a later
        /// InitSendData asks for the right page even when this inquiry is not sent.
        /// </summary>
        private void tabControl_Selected(object sender, EventArgs e)
        {
            atab_Fn = 0x0F;
            if (tabControl.SelectedTab == tabPage_picture)
            {
                atab_Fn = 0x0F;
            }
            else if (tabControl.SelectedTab == tabPage_marker)
            {
                atab_Fn = 0x10;
            }
            else if (tabControl.SelectedTab == tabPage_audio)
            {
                atab_Fn = 0x11;
            }
            else if (tabControl.SelectedTab == tabPage_function)
            {
                atab_Fn = 0x12;
            }
            else if (tabControl.SelectedTab == tabPage_waveform)
            {
                atab_Fn = 0x13;
            }
            else if (tabControl.SelectedTab == tabPage_system)
            {
                atab_Fn = 0x14;
            }

            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }

            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Add(ProcessTranPack(mterminal, 0x03, 0x10, atab_Fn));
            }
        }

        /// <summary>
        /// Keeps each trackbar and its numeric box on the same value and sets isUserOperator on any
        /// change. Setting the partner raises the partner's ValueChanged, which writes back the
        /// same value. Neither control raises an event for an unchanged value, so the echo stops
        /// after one round. Each pair needs matching ranges, because assigning a value outside
        /// Minimum..Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            isUserOperator = true;
            if (sender == trb_brightness)
            {
                nud_brightness.Value = trb_brightness.Value;
            }
            else if (sender == nud_brightness)
            {
                trb_brightness.Value = (int)nud_brightness.Value;
            }
            else if (sender == trb_contrast)
            {
                nud_contrast.Value = trb_contrast.Value;
            }
            else if (sender == nud_contrast)
            {
                trb_contrast.Value = (int)nud_contrast.Value;
            }
            else if (sender == trb_saturation)
            {
                nud_saturation.Value = trb_saturation.Value;
            }
            else if (sender == nud_saturation)
            {
                trb_saturation.Value = (int)nud_saturation.Value;
            }
            else if (sender == trb_tint)
            {
                nud_tint.Value = trb_tint.Value;
            }
            else if (sender == nud_tint)
            {
                trb_tint.Value = (int)nud_tint.Value;
            }
            else if (sender == trb_sharpness)
            {
                nud_sharpness.Value = trb_sharpness.Value;
            }
            else if (sender == nud_sharpness)
            {
                trb_sharpness.Value = (int)nud_sharpness.Value;
            }
            else if (sender == trb_rg)
            {
                nud_rg.Value = trb_rg.Value;
            }
            else if (sender == nud_rg)
            {
                trb_rg.Value = (int)nud_rg.Value;
            }
            else if (sender == trb_gg)
            {
                nud_gg.Value = trb_gg.Value;
            }
            else if (sender == nud_gg)
            {
                trb_gg.Value = (int)nud_gg.Value;
            }
            else if (sender == trb_bg)
            {
                nud_bg.Value = trb_bg.Value;
            }
            else if (sender == nud_bg)
            {
                trb_bg.Value = (int)nud_bg.Value;
            }
            else if (sender == trb_ro)
            {
                nud_ro.Value = trb_ro.Value;
            }
            else if (sender == nud_ro)
            {
                trb_ro.Value = (int)nud_ro.Value;
            }
            else if (sender == trb_go)
            {
                nud_go.Value = trb_go.Value;
            }
            else if (sender == nud_go)
            {
                trb_go.Value = (int)nud_go.Value;
            }
            else if (sender == trb_bo)
            {
                nud_bo.Value = trb_bo.Value;
            }
            else if (sender == nud_bo)
            {
                trb_bo.Value = (int)nud_bo.Value;
            }
            else if (sender == trb_uh1)
            {
                nud_uh1.Value = trb_uh1.Value;
            }
            else if (sender == nud_uh1)
            {
                trb_uh1.Value = (int)nud_uh1.Value;
            }
            else if (sender == trb_uh2)
            {
                nud_uh2.Value = trb_uh2.Value;
            }
            else if (sender == nud_uh2)
            {
                trb_uh2.Value = (int)nud_uh2.Value;
            }
            else if (sender == trb_uv1)
            {
                nud_uv1.Value = trb_uv1.Value;
            }
            else if (sender == nud_uv1)
            {
                trb_uv1.Value = (int)nud_uv1.Value;
            }
            else if (sender == trb_uv2)
            {
                nud_uv2.Value = trb_uv2.Value;
            }
            else if (sender == nud_uv2)
            {
                trb_uv2.Value = (int)nud_uv2.Value;
            }
            else if (sender == trb_volume)
            {
                int value = trb_volume.Value;
                nud_volume.Value = value;
                // A last_volume of 0 counts as unset, so the first change only records the value.
                // Any later different value is stored and checks rbtn_mute1: going from 30 to 40
                // stores 40, and the echo from the partner brings 40 again and changes nothing. A
                // move to 0 stores 0, so the next change is again only recorded.
                if (last_volume == 0)
                {
                    last_volume = value;
                }
                else if (last_volume != value)
                {
                    last_volume = value;
                    rbtn_mute1.Checked = true;
                }
            }
            else if (sender == nud_volume)
            {
                int value = (int)nud_volume.Value;
                trb_volume.Value = value;
                if (last_volume == 0)
                {
                    last_volume = value;
                }
                else if (last_volume != value)
                {
                    last_volume = value;
                    rbtn_mute1.Checked = true;
                }
            }
            else if (sender == trb_peakinglevel)
            {
                nud_peakinglevel.Value = trb_peakinglevel.Value;
            }
            else if (sender == nud_peakinglevel)
            {
                trb_peakinglevel.Value = (int)nud_peakinglevel.Value;
            }
            else if (sender == trb_exposurelevel)
            {
                nud_exposurelevel.Value = trb_exposurelevel.Value;
            }
            else if (sender == nud_exposurelevel)
            {
                trb_exposurelevel.Value = (int)nud_exposurelevel.Value;
            }
            else if (sender == trb_backlight)
            {
                nud_backlight.Value = trb_backlight.Value;
            }
            else if (sender == nud_backlight)
            {
                trb_backlight.Value = (int)nud_backlight.Value;
            }
        }

        /// <summary>
        /// Moves the trackbar straight to the clicked point instead of stepping a page. The value
        /// is x scaled by Maximum over the control width: x 50 on a 200-pixel bar with Maximum 100
        /// gives 25. Minimum is not used, so the result fits bars that start at 0. Convert.ToInt32
        /// rounds halves to even.
        /// </summary>
        private void TrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right || e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                return;
            }
            TrackBar mTrack = (TrackBar)sender;
            mTrack.Value = Convert.ToInt32(e.X * Convert.ToDouble(mTrack.Maximum) / mTrack.Width);
        }

        /// <summary>
        /// Maps the click onto values from 50 to 100. On a 200-pixel bar, x 0 gives 50, x 100 gives
        /// 75 and the right edge gives 100. The bar's Minimum and Maximum are not read.
        /// </summary>
        private void MouseExposureDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right || e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                return;
            }
            TrackBar mTrack = (TrackBar)sender;
            mTrack.Value = 50 + Convert.ToInt32(e.X * 50.0 / mTrack.Width);
        }

        /// <summary>
        /// After the user answers Yes, the queue is cleared so the reset packet is the only one
        /// pending. Everything queued before is dropped.
        /// </summary>
        private void btn_reset_Click(object sender, EventArgs e)
        {
            isUserOperator = true;
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }
            frmMessageBox promptbox = new frmMessageBox(this.Location, MessageBoxStyle.confirm, "To reset?");

            DialogResult answer = promptbox.ShowDialog();
            promptbox.Dispose();
            if (answer == System.Windows.Forms.DialogResult.Yes)
            {


                lock (locker_SendByteBuffer)
                {
                    SendByteBuffer.Clear();
                    SendByteBuffer.Add(ProcessTranPack(mterminal, 0x01, 0x10, 0x00));
                }
            }
        }

        /// <summary>
        /// Sends the chosen source as a three-byte payload: the source code followed by two zero
        /// timecode bytes. The code is 0 for rbtn_source1, 2 for rbtn_source2, and 0 if neither is
        /// checked. The packet is appended after anything already queued.
        /// </summary>
        private void Source_MouseUp(object sender, MouseEventArgs e)
        {
            isUserOperator = true;
            if (e.Button == System.Windows.Forms.MouseButtons.Right || e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                return;
            }
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }
            int src = 0;
            if (rbtn_source1.Checked)
            {
                src = 0;
            }
            else if (rbtn_source2.Checked)
            {
                src = 2;
            }
            byte timecode = 0x00;
            List<byte> data = new List<byte>();
            data.Add((byte)src);
            data.Add(timecode);
            data.Add(timecode);
            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Add(ProcessTranPack(data.ToArray(), mterminal, 0x04, 0x10, 0x0E));
            }
        }

        /// <summary>
        /// groupBox_timecode and rbtn_ach5 to rbtn_ach8 are enabled only with rbtn_source1. When
        /// they are disabled, a checked rbtn_ach5 to rbtn_ach8 is replaced by rbtn_ach1, so no
        /// disabled option stays selected. groupBox_rr and groupBox_he follow rbtn_source2.
        /// </summary>
        private void Source_switchChange(object sender, EventArgs e)
        {
            if (rbtn_source1.Checked)
            {
                groupBox_timecode.Enabled = true;
                rbtn_ach5.Enabled = true;
                rbtn_ach6.Enabled = true;
                rbtn_ach7.Enabled = true;
                rbtn_ach8.Enabled = true;
            }
            else
            {
                groupBox_timecode.Enabled = false;
                rbtn_ach5.Enabled = false;
                rbtn_ach6.Enabled = false;
                rbtn_ach7.Enabled = false;
                rbtn_ach8.Enabled = false;
                if (rbtn_ach5.Checked || rbtn_ach6.Checked || rbtn_ach7.Checked || rbtn_ach8.Checked)
                {
                    rbtn_ach1.Checked = true;
                }
            }
            if (rbtn_source2.Checked)
            {
                groupBox_rr.Enabled = true;
                groupBox_he.Enabled = true;
            }
            else
            {
                groupBox_rr.Enabled = false;
                groupBox_he.Enabled = false;
            }
        }

        private void Picture_trb_KeyUp(object sender, KeyEventArgs e)
        {
            // The Left and Right arrows are the keys that move a trackbar.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                Picture_Up(sender, e);
            }
        }

        private void Picture_nud_KeyUp(object sender, KeyEventArgs e)
        {
            // The Up and Down arrows and Enter are the keys that commit a numeric box.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                Picture_Up(sender, e);
            }
        }

        /// <summary>
        /// isUserOperator is set before the button filter, so right and middle clicks also set it
        /// while sending nothing.
        /// </summary>
        private void Picture_MouseUp(object sender, MouseEventArgs e)
        {
            isUserOperator = true;
            if (e.Button == System.Windows.Forms.MouseButtons.Right || e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                return;
            }
            Picture_Up(sender, e);
        }

        /// <summary>
        /// groupBox_RGB is editable only while rbtn_ct5 is checked.
        /// </summary>
        private void User_switchChange(object sender, EventArgs e)
        {
            if (rbtn_ct5.Checked)
            {
                groupBox_RGB.Enabled = true;
            }
            else
            {
                groupBox_RGB.Enabled = false;
            }
        }

        /// <summary>
        /// Reads every picture control into one payload and queues it, so any single change resends
        /// the whole page. The order is brightness, contrast, saturation, tint, sharpness, rr, he,
        /// ct, two zero bytes, rg, gg, bg, then ro, go and bo through intTo2Bytes, then hdr. The
        /// (byte) casts keep only the low 8 bits, so 300 goes out as 44 and -10 as 246.
        /// </summary>
        private void Picture_Up(object sender, EventArgs e)
        {
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }
            int Brightness, Contrast, Saturation, Tint, Sharpness;
            // A field stays 0 when no button in its group is checked. The ct buttons map to 1
            // through 5, so a ct of 0 means none is selected.
            byte ct = 0;
            byte rr = 0;
            byte he = 0;
            byte hdr = 0;
            Brightness = trb_brightness.Value;
            Contrast = trb_contrast.Value;
            Saturation = trb_saturation.Value;
            Tint = trb_tint.Value;
            Sharpness = trb_sharpness.Value;

            int rg, gg, bg, ro, go, bo;
            rg = trb_rg.Value;
            gg = trb_gg.Value;
            bg = trb_bg.Value;
            ro = trb_ro.Value;
            go = trb_go.Value;
            bo = trb_bo.Value;

            if (rbtn_rr1.Checked)
            {
                rr = 0x00;
            }
            else if (rbtn_rr2.Checked)
            {
                rr = 0x01;
            }
            if (rbtn_he1.Checked)
            {
                he = 0x00;
            }
            else if (rbtn_he2.Checked)
            {
                he = 0x01;
            }
            if (rbtn_ct1.Checked)
            {
                ct = 0x01;
            }
            else if (rbtn_ct2.Checked)
            {
                ct = 0x02;
            }
            else if (rbtn_ct3.Checked)
            {
                ct = 0x03;
            }
            else if (rbtn_ct4.Checked)
            {
                ct = 0x04;
            }
            else if (rbtn_ct5.Checked)
            {
                ct = 0x05;
            }
            if (rbtn_hdr1.Checked)
            {
                hdr = 0x00;
            }
            else if (rbtn_hdr2.Checked)
            {
                hdr = 0x01;
            }
            else if (rbtn_hdr3.Checked)
            {
                hdr = 0x02;
            }
            else if (rbtn_hdr4.Checked)
            {
                hdr = 0x03;
            }
            else if (rbtn_hdr5.Checked)
            {
                hdr = 0x04;
            }
            byte placeholder = 0x00;
            List<byte> data = new List<byte>();
            data.Add((byte)Brightness);
            data.Add((byte)Contrast);
            data.Add((byte)Saturation);
            data.Add((byte)Tint);
            data.Add((byte)Sharpness);
            data.Add(rr);
            data.Add(he);
            data.Add(ct);
            data.Add(placeholder);
            data.Add(placeholder);
            data.Add((byte)rg);
            data.Add((byte)gg);
            data.Add((byte)bg);
            data.AddRange(intTo2Bytes(ro));
            data.AddRange(intTo2Bytes(go));
            data.AddRange(intTo2Bytes(bo));
            data.Add(hdr);
            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Add(ProcessTranPack(data.ToArray(), mterminal, 0x04, 0x10, 0x0F));
            }
        }

        private void Marker_trb_KeyUp(object sender, KeyEventArgs e)
        {
            // Left and Right arrows commit the marker trackbar.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                Marker_Up(sender, e);
            }
        }
    }
}
