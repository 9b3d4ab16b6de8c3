/*
 * Receives protocol packs from networked devices, shows the reported settings on the form and
 * copies settings from one device so they can be pasted to others. The network callbacks
 * ProcessHeartPack, ProcessRecPack and ProcessRecPackconfirm parse each pack with
 * ProtocolPack.getValues, then hand UI work to the form thread through _syncContext.Post. On that
 * thread UpdateControl dispatches on the function id to parsers that check the block length, set
 * the Ack or NAK entry of mEvent and refresh the controls. While isCopying is set, the seven
 * setting blocks with ids 14 to 20 are also collected into CopyByteBuffer. The paste button wraps
 * each collected block into a send pack and queues the whole set in SendByteBuffer. Each shared
 * buffer, flag and counter is guarded by its own locker object.
 */
using System;
using System.Text;
using PCSet.Properties;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using PCSet.DataClass;
using PCSet.DataClass.Client;

namespace PCSet
{
	public partial class Form1 : Form
	{
		#region Buttons
		// IsUserOperator only judge wether send to or not .
		private void btn_paste_Click(object sender, EventArgs e)
		{
			// set flag
			isUserOperator = true;
			
			// isUserOperator is already set before this check, so it stays true even when no
			// device is selected and the click ends here.
			if (SendIPAddress.Count == 0)
			{
				MessageBoxShow_NoDevice("No device selected!");
				return;
			}
			// A snapshot of CopyByteBuffer is taken under its lock so that blocks added by the
			// receive thread cannot change the list while it is being wrapped.
			List<byte[]> CopyByteBuffer_Temp = new List<byte[]>();
			List<byte[]> SendByteBuffer_Temp = new List<byte[]>();
			lock (locker_CopyByteBuffer)
			{
				CopyByteBuffer_Temp.AddRange(CopyByteBuffer);
			}
			// A full copy is exactly seven blocks, one per settings group. With any other count
			// the click does nothing further and shows no message.
			if (CopyByteBuffer_Temp.Count == 7)
			{
				List<byte> payload = new List<byte>();
				foreach (byte[] SetParameter in CopyByteBuffer_Temp)
				{
					payload.Clear();
					payload.AddRange(SetParameter);
					// The group is recognised by the block's length, not by its position in the
					// buffer. The last argument is that group's id, matching the ids 14 to 20
					// handled in ProcessRecPack. For example, a 21-byte block is wrapped with id
					// 19. A block whose length matches no case adds nothing, which leaves fewer
					// than seven packs.
					switch (payload.Count)
					{
						case 4:   // SOURCE
							SendByteBuffer_Temp.Add(ProcessTranPackWithTail(payload.ToArray(),
							                                                mterminal,
							                                                4,
							                                                16,
							                                                14));
							break;
						case 5:   // AUDIO
							SendByteBuffer_Temp.Add(ProcessTranPackWithTail(payload.ToArray(),
							                                                mterminal,
							                                                4,
							                                                16,
							                                                17));
							break;
						case 17:  // MARKER
							SendByteBuffer_Temp.Add(ProcessTranPackWithTail(payload.ToArray(),
							                                                mterminal,
							                                                4,
							                                                16,
							                                                16));
							break;
						case 12:  // SYSTEM
							SendByteBuffer_Temp.Add(ProcessTranPackWithTail(payload.ToArray(),
							                                                mterminal,
							                                                4,
							                                                16,
							                                                20));
							break;
						case 21:  // WAVEFORM
							SendByteBuffer_Temp.Add(ProcessTranPackWithTail(payload.ToArray(),
							                                                mterminal,
							                                                4,
							                                                16,
							                                                19));
							break;
						case 20:  // PICTURE
							SendByteBuffer_Temp.Add(ProcessTranPackWithTail(payload.ToArray(),
							                                                mterminal,
							                                                4,
							                                                16,
							                                                15));
							break;
						case 15:  // FUNCTION
							SendByteBuffer_Temp.Add(ProcessTranPackWithTail(payload.ToArray(),
							                                                mterminal,
							                                                4,
							                                                16,
							                                                18));
							break;
					}
				}
				// The packs are queued only as a complete set of seven, so a device is never sent
				// part of the settings.
				if (SendByteBuffer_Temp.Count == 7)
				{
					lock (locker_SendByteBuffer)
					{
						SendByteBuffer.AddRange(SendByteBuffer_Temp);
					}
				}
				else
				{
					// The failed copy is discarded and paste stays disabled until a later copy
					// succeeds, because UpdateMessageBox re-enables the button only after a
					// successful copy.
					lock (locker_CopyByteBuffer)
					{
						CopyByteBuffer.Clear();
					}
					btn_paste.Enabled = false;
					// ShowDialog blocks until the user closes the box, and the form is then
					// disposed explicitly.
					PCSet.myForm.frmMessageBox fm = new PCSet.myForm.frmMessageBox(this.Location, PCSet.myForm.MessageBoxStyle.error, "Paste Fail!");
					fm.ShowDialog();
					fm.Dispose();
				}
			}
		}
		
		// One tool tip serves the four controls below, so hovering adds none.
		private readonly ToolTip mToolTip = new ToolTip();

		/// <summary>
		/// SetToolTip replaces any earlier text for the same control, so entering the control
		/// repeatedly registers nothing new.
		/// </summary>
		private void btn_copy_MouseEnter(object sender, EventArgs e)
		{
			mToolTip.SetToolTip(btn_copy, "Copy from a blue marked machine");
		}
		
		private void btn_identify_MouseEnter(object sender, EventArgs e)
		{
			mToolTip.SetToolTip(btn_identify, "Identify the machines that checkBox is selected");
		}
		
		private void btn_paste_MouseEnter(object sender, EventArgs e)
		{
			mToolTip.SetToolTip(btn_paste, "Paste settings to the machines that checkBox is selected");
		}
		private void chb_all_MouseEnter(object sender, EventArgs e)
		{
			mToolTip.SetToolTip(chb_all, "Select the IP address of machines that want to identify or paste settings");
		}
		#endregion
		
		#region ProcessPack
		
		/// <summary>
		/// Handles packs on the heartbeat channel. An AFN 0x02 pack bumps heart_count, posts the
		/// new count and the sender's address to the UI, and answers the sender. Packs that fail
		/// getValues, and any other AFN, are ignored.
		/// </summary>
		public void ProcessHeartPack(string ipaddress, byte[] HeartPack)
		{
			// Define a variable of struct type
			ProtocolPack pro = new ProtocolPack();
			// An incomplete pack is dropped without any reply or UI update.
			if (!pro.getValues(HeartPack))             // check pack if it is complete
				return;
			switch (pro.aAFN)
			{
				case 0x02: // heartbeat pack
					// The count is incremented before it is posted, so the UI receives the new
					// value as a string.
					_syncContext.Post(new System.Threading.SendOrPostCallback(UpdateHeartCount), (++heart_count).ToString());
					_syncContext.Post(new System.Threading.SendOrPostCallback(UpdateEventCount), ipaddress);
					List<byte> payload = new List<byte>();
					try
					{
						// The reply has an empty payload and all-zero arguments. Any exception
						// from looking up or sending to the client is swallowed, so a departed
						// device does not stop heartbeat handling.
						server.Send(server.GetClients(ipaddress),
					            	ProcessTranPack(payload.ToArray(),
					                                mterminal,
					                                0,
					                                0,
					                                0));
					}
					catch (Exception) {}

					break;
				default:
					break;
			}
		}
		
		
		/// <summary>
		/// SQC 3,5 
		/// </summary>
		public void ProcessRecPack(byte[] ReceivePack)
		{
			// Define a variable of struct type
			ProtocolPack pro = new ProtocolPack();
			
			//check pack if it is complete
			if (!pro.getValues(ReceivePack))
				return;
			
			// AFN 0x03 carries a device's data for one function id and AFN 0x05 calls
			// InitSendData. For every complete pack, whatever its AFN, the event counter update at
			// the end is posted.
			switch (pro.aAFN)
			{

				case 0x03:
					// Post passes a single object, so the id and data travel in a list.
					// UpdateControl unpacks them in the same order: id first, then data.
					List<object> temp = new List<object>();
					
					temp.Add(pro.aFN);
					temp.Add(pro.aData);
					
					_syncContext.Post(new System.Threading.SendOrPostCallback(UpdateControl), temp);
					
					// The flag is read once under its lock into a local, so the remaining decision
					// uses one consistent value.
					bool Copying = false;
					lock (locker_isCopying)
						Copying = isCopying;
					// the function is copy, the checkBox(id) is primary
					if (!Copying)
						break;

					// Only the seven settings groups are collected. Ids 0 to 2 are shown on the
					// form but never copied.
					switch (pro.aFN)
					{
						// id 14 SOURCE
						// id 15 PICTURE
						// id 16 MARKER
						// id 17 AUDIO
						// id 18 FUNCTION
						// id 19 WAVEFORM
						// id 20 SYSTEM
						case 14:
						case 15:
						case 16:
						case 17:
						case 18:
						case 19:
						case 20:
							lock (locker_CopyByteBuffer)
							{
								// Blocks are stored in arrival order. Paste later identifies each
								// block by its length, so the order does not matter.
								CopyByteBuffer.Add(pro.aData);

								// all ids are ready
								if (pro.aFN == 20)
								{
									// Id 20 is treated as the last block of a copy, so copying
									// ends when it arrives however many other blocks came before
									// it. For example, if the id 16 block never arrives, the
									// buffer holds six blocks and Copy Fail is shown.
									lock (locker_isCopying)
									{
										isCopying = false; // copy finish
									}
									if (CopyByteBuffer.Count == 7)
									{
										_syncContext.Post(new System.Threading.SendOrPostCallback(UpdateMessageBox), true);
									}
									else
									{
										_syncContext.Post(new System.Threading.SendOrPostCallback(UpdateMessageBox), false);
									}
								}
							}
							break;
					}
					break;
				case 0x05:
					InitSendData(); // need to continue trans other data
					break;
				default:
					break;
			}
			// The address posted here is mIpAddress, not the address of the device that sent the
			// pack.
			_syncContext.Post(new System.Threading.SendOrPostCallback(UpdateEventCount), mIpAddress.ToString());
		}
		
		/// <summary>
		/// Counts AFN 0x00 confirmations against SendCount. Every confirmation raises RecvCount,
		/// and FN 0 also raises SuccessCount. Ack is signalled when SuccessCount reaches SendCount.
		/// NAK is signalled when every confirmation has arrived but not all were successes. For
		/// example, with SendCount 3 and replies FN 0, FN 0, FN 1, the third reply makes RecvCount
		/// 3 while SuccessCount is 2, so NAK is set.
		/// </summary>
		public void ProcessRecPackconfirm(string ipaddress,byte[] ReceivePack)
		{
			// Define a variable of struct type
			ProtocolPack pro = new ProtocolPack();

			// An incomplete confirmation is not counted at all.
			if(!pro.getValues(ReceivePack))
				return;
			
			switch(pro.aAFN)
			{
					// according to the AFN check corresponding function
				case 0x00:
					lock(locker_RecvCount)
						RecvCount ++;
					// S000F0
					if (pro.aFN == 0)
					{
						int successCount=0;
						lock(locker_SuccessCount)
						{
							SuccessCount ++;
							// The value is copied while the lock is held, so the comparison below
							// uses the count produced by this increment.
							successCount = SuccessCount;
						}
						if(successCount == SendCount)
						{
							mEvent[(int)cEventID.ResponeAck].Set();
							// Returning here skips both the NAK check and the event counter update
							// for this pack.
							return;
						}
					}
					lock(locker_RecvCount)
					{
						if(RecvCount == SendCount)
						{
							mEvent[(int)cEventID.ResponeNAK].Set();
						}
					}
					break;
			}
			_syncContext.Post(new System.Threading.SendOrPostCallback(UpdateEventCount), ipaddress);
		}
		#endregion
		
		#region Parse
		/// <summary>
		/// Runs on the UI thread through _syncContext.Post. Each handled id signals Ack or NAK on
		/// mEvent so that the waiting sender learns the outcome. An id not listed here changes
		/// nothing and signals neither event.
		/// </summary>
		private void UpdateControl(object obj)
		{
			List<object> temp = (List<object>)obj;
			byte id = (byte)temp[0];
			byte[] data = (byte[])temp[1];
			
			switch (id)
			{
				case 0:   // terminal type
					// An empty terminal-type block counts as a failed response.
					if (data.Length == 0)
					{
						mEvent[(int)cEventID.ResponeNAK].Set();
						break;
					}
					mEvent[(int)cEventID.ResponeAck].Set();
					lab_tmltype.Text = TerminalType(data).ToString();
					break;
				case 1:   // device class
					// Device class always signals Ack, even when ProductType falls back to
					// "default".
					mEvent[(int)cEventID.ResponeAck].Set();
					lab_class.Text = ProductType(data).ToString();
					break;
				case 2:   // current video info
					// The first element reports the state of the block: -1 means the block was
					// malformed, 0 means no signal is present, and 1 means elements 1 to 4 hold
					// the format.
					int[] signalInfo = CurrentSignalFormat(data);
					if (signalInfo[0] == -1)
					{
						mEvent[(int)cEventID.ResponeNAK].Set();
						lab_signal.Text = "Signal Error";
					}
					else if (signalInfo[0] == 0)
					{
						mEvent[(int)cEventID.ResponeAck].Set();
						lab_signal.Text = "No Signal";
					}
					else
					{
						mEvent[(int)cEventID.ResponeAck].Set();
						// Element 1 is the scan bit masked in place, so it is 0 or 2, and any
						// nonzero value shows "p". Element 2 is a 5-bit rate index from 0 to 31
						// into SignalHZ. For example, 1920 by 1080 with the scan bit set gives
						// "1920*1080 p " followed by the rate text.
						lab_signal.Text = signalInfo[3] + "*" + signalInfo[4] + " " + (signalInfo[1] == 0 ? "i" : "p") + " " + SignalHZ[signalInfo[2]];
					}
					break;
					
				// id 14 SOURCE
				// id 15 PICTURE
				// id 16 MARKER
				// id 17 AUDIO
				// id 18 FUNCTION
				// id 19 WAVEFORM
				// id 20 SYSTEM
					
				case 14:
					ProcessSource(data);
					break;
				case 15:   // PICTURE
					ProcessPicture(data);
					break;
				case 16:   // MARKER
					ProcessMarker(data);
					break;
				case 17:  // AUDIO
					ProcessAudio(data);
					break;
				case 18:   // FUNCTION
					ProcessFunc(data);
					break;
				case 19:  // WAVEFORM
					ProcessWaveform(data);
					break;
				case 20:   // SYSTEM
					ProcessSystem(data);
					break;
			}
		}
		
		/// <summary>
		/// True means a copy gathered all seven blocks. Paste is enabled only after the success box
		/// has been closed.
		/// </summary>
		private void UpdateMessageBox(object obj)
		{
			if ((bool)obj)
			{
				PCSet.myForm.frmMessageBox fm = new PCSet.myForm.frmMessageBox(this.Location, PCSet.myForm.MessageBoxStyle.info, "Copy Success!");
				fm.ShowDialog();
				fm.Dispose();
				btn_paste.Enabled = true;
			}
			else
			{
				PCSet.myForm.frmMessageBox fm = new PCSet.myForm.frmMessageBox(this.Location, PCSet.myForm.MessageBoxStyle.error, "Copy Fail!");
				fm.ShowDialog();
				fm.Dispose();
			}
		}
		
		/// <summary>
		/// Returns the terminal type as the text produced by Function.bytesToChr from the raw
		/// block.
		/// </summary>
		private StringBuilder TerminalType(byte[] aData)
		{
			Function f = new Function();
			return f.bytesToChr(aData);
		}
		
		/// <summary>
		/// A one-byte block with the value 0, 1 or 2 selects one of three resource strings. Any
		/// other length or value yields "default".
		/// </summary>
		private StringBuilder ProductType(byte[] aData)
		{
			StringBuilder returnData = new StringBuilder(0);
			if (aData.Length != 1)
				return returnData.Append("default");
			switch (aData[0])
			{
				case 0:
					return returnData.Append(Resources.ProductType1);
				case 1:
					return returnData.Append(Resources.ProductType2);
				case 2:
					return returnData.Append(Resources.ProductType3);
				default:
					return returnData.Append("default");
			}
		}
		
		/// <summary>
		/// The block has five bytes. Bytes 0 and 1 hold the horizontal size and bytes 2 and 3 the
		/// vertical size, both read by bytes2ToInt. Byte 4 holds flags: bit 0 says a signal is
		/// present, bit 1 is the scan mode and bits 3 to 7 are the rate index. For example, 0x13
		/// gives present, scan mode 2 and rate index (0x10 &gt;&gt; 3) = 2. Bit 2 is not used.
		/// </summary>
		private int[] CurrentSignalFormat(byte[] aData)
		{
			int[] returnValue = new int[5];
			if (aData.Length != 5)
			{
				returnValue[0] = -1; // error pack
				return returnValue;
			}
			byte aSignalBit = aData[4];
			if ((aSignalBit & 0x01) == 0x00)
			{
				returnValue[0] = 0; // video is not exit
				return returnValue;
			}
			byte aScanMode = (byte)(aSignalBit & 0x02);
			byte axisRate = (byte)((aSignalBit & 0xF8) >> 3);
			Function f = new Function();
			int haxis = f.bytes2ToInt(aData, 0);
			int vaxis = f.bytes2ToInt(aData, 2);
			returnValue[0] = 1;
			returnValue[1] = aScanMode;
			returnValue[2] = axisRate;
			returnValue[3] = haxis;
			returnValue[4] = vaxis;
			return returnValue;
		}
		
		// id:0x0E
		private void ProcessSource(byte[] aData)
		{
			// A source block must be exactly four bytes, otherwise NAK is signalled and no control
			// changes.
			if (aData.Length != 4)
			{
				mEvent[(int)cEventID.ResponeNAK].Set();
				return;
			}
			mEvent[(int)cEventID.ResponeAck].Set();
			aSource cSrc = new aSource();
			cSrc.Process(aData);
			// A true BNotFunFlag entry means the device lacks that setting, so its controls are
			// disabled rather than updated.
			if (!cSrc.BNotFunFlag[0])
			{
				if (!rbtn_source1.Enabled)
				{
					rbtn_source1.Enabled = true;
					rbtn_source2.Enabled = true;
				}
				int count = 0;
				// Each ISource entry equal to 1 selects the button for its index. Index 0 maps to
				// rbtn_source1 and index 2 to rbtn_source2, and every other index is ignored.
				foreach (sbyte SourceFlag_Each in cSrc.ISource)
				{
					if (SourceFlag_Each == 1)
					{
						switch (count)
						{
							case 0:
								rbtn_source1.Checked = true;
								break;
							case 2:
								rbtn_source2.Checked = true;
								break;
							default:
								break;
						}
					}
					count ++;
				}
				// This runs after the enabling step. Because that step checks only rbtn_source1,
				// both buttons are re-enabled on the next block when source1 was disabled here.
				if (cSrc.DeSource[0] == 1)
					rbtn_source1.Enabled = false;
			}
			else
			{
				if (rbtn_source1.Enabled)
				{
					rbtn_source1.Enabled = false;
					rbtn_source2.Enabled = false;
				}
			}
		}
		// id:0x0F
		private void ProcessPicture(byte[] aData)
		{
			// A picture block must be exactly twenty bytes.
			if (aData.Length != 20)
			{
				mEvent[(int)cEventID.ResponeNAK].Set();
				return;
			}
			mEvent[(int)cEventID.ResponeAck].Set();
			// The block still counts as valid by setting mEvent[1] even when its tab is hidden,
			// but the controls are refreshed only while tabPage_picture is shown.
			if (tabControl.SelectedTab != this.tabPage_picture)
				return;
			aPicture cPic = new aPicture();
			cPic.Process(aData);
			// Each BNotFunFlag index gates one setting. When the flag is false, the trackbar and
			// numeric box are enabled as a pair and both receive the value. When it is true, both
			// are disabled. Assigning a Value outside a control's Minimum and Maximum throws
			// ArgumentOutOfRangeException.
			if (!cPic.BNotFunFlag[0])
			{
				if (!trb_brightness.Enabled)
				{
					trb_brightness.Enabled = true;
					nud_brightness.Enabled = true;
				}
				trb_brightness.Value = cPic.IBrightness;
				nud_brightness.Value = cPic.IBrightness;
			}
			else
			{
				if (trb_brightness.Enabled)
				{
					trb_brightness.Enabled = false;
					nud_brightness.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[1])
			{
				if (!trb_contrast.Enabled)
				{
					trb_contrast.Enabled = true;
					nud_contrast.Enabled = true;
				}
				trb_contrast.Value = cPic.IContrast;
				nud_contrast.Value = cPic.IContrast;
			}
			else
			{
				if (trb_contrast.Enabled)
				{
					trb_contrast.Enabled = false;
					nud_contrast.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[2])
			{
				if (!trb_saturation.Enabled)
				{
					trb_saturation.Enabled = true;
					nud_saturation.Enabled = true;
				}
				trb_saturation.Value = cPic.ISaturation;
				nud_saturation.Value = cPic.ISaturation;
			}
			else
			{
				if (trb_saturation.Enabled)
				{
					trb_saturation.Enabled = false;
					nud_saturation.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[3])
			{
				if (!trb_tint.Enabled)
				{
					trb_tint.Enabled = true;
					nud_tint.Enabled = true;
				}
				trb_tint.Value = cPic.ITint;
				nud_tint.Value = cPic.ITint;
			}
			else
			{
				if (trb_tint.Enabled)
				{
					trb_tint.Enabled = false;
					nud_tint.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[4])
			{
				if (!trb_sharpness.Enabled)
				{
					trb_sharpness.Enabled = true;
					nud_sharpness.Enabled = true;
				}
				trb_sharpness.Value = cPic.ISharpness;
				nud_sharpness.Value = cPic.ISharpness;
			}
			else
			{
				if (trb_sharpness.Enabled)
				{
					trb_sharpness.Enabled = false;
					nud_sharpness.Enabled = false;
				}
			}
			// Indexes 5, 6 and 14 have no else branch, so their buttons keep their earlier enabled
			// state when the device reports the setting as missing.
			if (!cPic.BNotFunFlag[5])
			{
				if (!rbtn_rr1.Enabled)
				{
					rbtn_rr1.Enabled = true;
					rbtn_rr2.Enabled = true;
				}
				// The first range entry equal to 1 wins. If neither entry is 1, the current
				// selection is left as it is.
				if (cPic.IRgbRange.ElementAt(0) == 1)
				{
					rbtn_rr1.Checked = true;
				}
				else if (cPic.IRgbRange.ElementAt(1) == 1)
				{
					rbtn_rr2.Checked = true;
				}
				// The RGB range group follows IRgbable independently of the button enabling above.
				groupBox_rr.Enabled = cPic.IRgbable;
			}
			if (!cPic.BNotFunFlag[6])
			{
				if (!rbtn_he1.Enabled)
				{
					rbtn_he1.Enabled = true;
					rbtn_he2.Enabled = true;
				}
				if (cPic.IHdmiEdid.ElementAt(0) == 1)
				{
					rbtn_he1.Checked = true;
				}
				else if (cPic.IHdmiEdid.ElementAt(1) == 1)
				{
					rbtn_he2.Checked = true;
				}
			}
			if (!cPic.BNotFunFlag[7])
			{
				if (!rbtn_ct1.Enabled)
				{
					rbtn_ct1.Enabled = true;
					rbtn_ct2.Enabled = true;
					rbtn_ct3.Enabled = true;
					rbtn_ct4.Enabled = true;
					rbtn_ct5.Enabled = true;
				}
				int count = 0;
				// Each colour temperature entry equal to 1 checks the button at that position.
				// Positions beyond the fifth are ignored.
				foreach (sbyte ColorTempFlag_Each in cPic.IColorTempFlag)
				{
					if (ColorTempFlag_Each == 1)
					{
						switch (count)
						{
							case 0:
								rbtn_ct1.Checked = true;
								break;
							case 1:
								rbtn_ct2.Checked = true;
								break;
							case 2:
								rbtn_ct3.Checked = true;
								break;
							case 3:
								rbtn_ct4.Checked = true;
								break;
							case 4:
								rbtn_ct5.Checked = true;
								break;
							default:
								break;
						}
					}
					count ++;
				}
			}
			else
			{
				if (rbtn_ct1.Enabled)
				{
					rbtn_ct1.Enabled = false;
					rbtn_ct2.Enabled = false;
					rbtn_ct3.Enabled = false;
					rbtn_ct4.Enabled = false;
					rbtn_ct5.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[8])
			{
				if (!trb_rg.Enabled)
				{
					trb_rg.Enabled = true;
					nud_rg.Enabled = true;
				}
				trb_rg.Value = cPic.IRedGain;
				nud_rg.Value = cPic.IRedGain;
			}
			else
			{
				if (trb_rg.Enabled)
				{
					trb_rg.Enabled = false;
					nud_rg.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[9])
			{
				if (!trb_gg.Enabled)
				{
					trb_gg.Enabled = true;
					nud_gg.Enabled = true;
				}
				trb_gg.Value = cPic.IGreenGain;
				nud_gg.Value = cPic.IGreenGain;
			}
			else
			{
				if (trb_gg.Enabled)
				{
					trb_gg.Enabled = false;
					nud_gg.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[10])
			{
				if (!trb_bg.Enabled)
				{
					trb_bg.Enabled = true;
					nud_bg.Enabled = true;
				}
				trb_bg.Value = cPic.IBlueGain;
				nud_bg.Value = cPic.IBlueGain;
			}
			else
			{
				if (trb_bg.Enabled)
				{
					trb_bg.Enabled = false;
					nud_bg.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[11])
			{
				if (!trb_ro.Enabled)
				{
					trb_ro.Enabled = true;
					nud_ro.Enabled = true;
				}
				trb_ro.Value = cPic.IRedOffest;
				nud_ro.Value = cPic.IRedOffest;
			}
			else
			{
				if (trb_ro.Enabled)
				{
					trb_ro.Enabled = false;
					nud_ro.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[12])
			{
				if (!trb_go.Enabled)
				{
					trb_go.Enabled = true;
					nud_go.Enabled = true;
				}
				trb_go.Value = cPic.IGreenOffest;
				nud_go.Value = cPic.IGreenOffest;
			}
			else
			{
				if (trb_go.Enabled)
				{
					trb_go.Enabled = false;
					nud_go.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[13])
			{
				if (!trb_bo.Enabled)
				{
					trb_bo.Enabled = true;
					nud_bo.Enabled = true;
				}
				trb_bo.Value = cPic.IBlueOffest;
				nud_bo.Value = cPic.IBlueOffest;
			}
			else
			{
				if (trb_bo.Enabled)
				{
					trb_bo.Enabled = false;
					nud_bo.Enabled = false;
				}
			}
			if (!cPic.BNotFunFlag[14])
			{
				if (!rbtn_hdr1.Enabled)
				{
					rbtn_hdr1.Enabled = true;
					rbtn_hdr2.Enabled = true;
					rbtn_hdr3.Enabled = true;
					rbtn_hdr4.Enabled = true;
					rbtn_hdr5.Enabled = true;
				}
				int count = 0;
				// The HDR flags map to the five HDR buttons in the same position-to-button way as
				// the colour temperature flags.
				foreach (sbyte aHdrFlag_Each in cPic.IHdrFlag)
				{
					if (aHdrFlag_Each == 1)
					{
						switch (count)
						{
							case 0:
								rbtn_hdr1.Checked = true;
								break;
							case 1:
								rbtn_hdr2.Checked = true;
								break;
							case 2:
								rbtn_hdr3.Checked = true;
								break;
							case 3:
								rbtn_hdr4.Checked = true;
								break;
							case 4:
								rbtn_hdr5.Checked = true;
								break;
							default:
								break;
						}
					}
					count ++;
				}
			}
		}
		//id:0x10
		private void ProcessMarker(byte[] aData)
		{
			// A marker block must be exactly seventeen bytes.
			if (aData.Length != 17)
			{
				mEvent[(int)cEventID.ResponeNAK].Set();
				return;
			}
			mEvent[(int)cEventID.ResponeAck].Set();
			// As with the picture block, the marker block is validated but only shown while
			// tabPage_marker is selected.
			if (tabControl.SelectedTab != this.tabPage_marker)
				return;
			aMarker cMar = new aMarker();
			cMar.Process(aData);
			if (!cMar.BNotFunFlag[0])
			{
				if (!rbtn_cmon.Enabled)
				{
					rbtn_cmon.Enabled = true;
					rbtn_cmoff.Enabled = true;
				}
				// The centre marker is a single boolean, so exactly one of the on and off buttons
				// is checked.
				if (cMar.BCenterMarker)
				{
					rbtn_cmon.Checked = true;
				}
				else
				{
					rbtn_cmoff.Checked = true;
				}
			}
			else
			{
				if (rbtn_cmon.Enabled)
				{
					rbtn_cmon.Enabled = false;
					rbtn_cmoff.Enabled = false;
				}
			}
			if (!cMar.BNotFunFlag[1])
			{
				if (!rbtn_mc1.Enabled)
				{
					rbtn_mc1.Enabled = true;
					rbtn_mc2.Enabled = true;
					rbtn_mc3.Enabled = true;
					rbtn_mc4.Enabled = true;
					rbtn_mc5.Enabled = true;
				}
				int count = 0;
				// Marker colour, aspect marker, safety marker and thickness all use flag arrays in
				// which an entry of 1 checks the button at that index. Indexes without a button
				// are ignored.
				foreach (sbyte MarkerColor_Each in cMar.IMarkerColor)
				{
					if (MarkerColor_Each == 1)
					{
						switch (count)
						{
							case 0:
								rbtn_mc1.Checked = true;
								break;
							case 1:
								rbtn_mc2.Checked = true;
								break;
							case 2:
								rbtn_mc3.Checked = true;
								break;
							case 3:
								rbtn_mc4.Checked = true;
								break;
							case 4:
								rbtn_mc5.Checked = true;
								break;
							default:
								break;
						}
					}
					count ++;
				}
			}
			else
			{
				if (rbtn_mc1.Enabled)
				{
					rbtn_mc1.Enabled = false;
					rbtn_mc2.Enabled = false;
					rbtn_mc3.Enabled = false;
					rbtn_mc4.Enabled = false;
					rbtn_mc5.Enabled = false;
				}
			}
			if (!cMar.BNotFunFlag[2])
			{
				if (!rbtn_am1.Enabled)
				{
					rbtn_am1.Enabled = true;
					rbtn_am2.Enabled = true;
					rbtn_am3.Enabled = true;
					rbtn_am4.Enabled = true;
					rbtn_am5.Enabled = true;
					rbtn_am6.Enabled = true;
					rbtn_am7.Enabled = true;
					rbtn_am8.Enabled = true;
					rbtn_am9.Enabled = true;
				}
				int count = 0;
				foreach (sbyte aAspectMarker_Each in cMar.IAspectMarker)
				{
					if (aAspectMarker_Each == 1)
					{
						switch (count)
						{
							case 0:
								rbtn_am1.Checked = true;
								break;
							case 1:
								rbtn_am2.Checked = true;
								break;
							case 2:
								rbtn_am3.Checked = true;
								break;
							case 3:
								rbtn_am4.Checked = true;
								break;
							case 4:
								rbtn_am5.Checked = true;
								break;
							case 5:
								rbtn_am6.Checked = true;
								break;
							case 6:
								rbtn_am7.Checked = true;
								break;
							case 7:
								rbtn_am8.Checked = true;
								break;
							case 8:
								rbtn_am9.Checked = true;
								break;
							default:
								break;
						}
					}
					count ++;
				}
			}
			else
			{
				if (rbtn_am1.Enabled)
				{
					rbtn_am1.Enabled = false;
					rbtn_am2.Enabled = false;
					rbtn_am3.Enabled = false;
					rbtn_am4.Enabled = false;
					rbtn_am5.Enabled = false;
					rbtn_am6.Enabled = false;
					rbtn_am7.Enabled = false;
					rbtn_am8.Enabled = false;
					rbtn_am9.Enabled = false;
				}
			}
			if (!cMar.BNotFunFlag[3])
			{
				if (!rbtn_sm1.Enabled)
				{
					rbtn_sm1.Enabled = true;
					rbtn_sm2.Enabled = true;
					rbtn_sm3.Enabled = true;
					rbtn_sm4.Enabled = true;
					rbtn_sm5.Enabled = true;
					rbtn_sm6.Enabled = true;
					rbtn_sm7.Enabled = true;
				}
				int count = 0;
				foreach (sbyte SafetyMarker_Each in cMar.ISafetyMarker)
				{
					if (SafetyMarker_Each == 1)
					{
						switch (count)
						{
							case 0:
								rbtn_sm1.Checked = true;
								break;
							case 1:
								rbtn_sm2.Checked = true;
								break;
							case 2:
								rbtn_sm3.Checked = true;
								break;
							case 3:
								rbtn_sm4.Checked = true;
								break;
							case 4:
								rbtn_sm5.Checked = true;
								break;
							case 5:
								rbtn_sm6.Checked = true;
								break;
							case 6:
								rbtn_sm7.Checked = true;
								break;
							default:
								break;
						}
					}
					count ++;
				}
			}
			else
			{
				if (rbtn_sm1.Enabled)
				{
					rbtn_sm1.Enabled = false;
					rbtn_sm2.Enabled = false;
					rbtn_sm3.Enabled = false;
					rbtn_sm4.Enabled = false;
					rbtn_sm5.Enabled = false;
					rbtn_sm6.Enabled = false;
					rbtn_sm7.Enabled = false;
				}
			}
			if (!cMar.BNotFunFlag[4])
			{
				if (!rbtn_mm1.Enabled)
				{
					rbtn_mm1.Enabled = true;
					rbtn_mm2.Enabled = true;
					rbtn_mm3.Enabled = true;
					rbtn_mm4.Enabled = true;
					rbtn_mm5.Enabled = true;
					rbtn_mm6.Enabled = true;
					rbtn_mm7.Enabled = true;
					rbtn_mm8.Enabled = true;
				}
				// Unlike the flag arrays, the marker mat is a single index from 0 to 7. Any other
				// value leaves the current selection unchanged.
				switch (cMar.IMarkerMat)
				{
					case 0:
						rbtn_mm1.Checked = true;
						break;
					case 1:
						rbtn_mm2.Checked = true;
						break;
					case 2:
						rbtn_mm3.Checked = true;
						break;
					case 3:
						rbtn_mm4.Checked = true;
						break;
					case 4:
						rbtn_mm5.Checked = true;
						break;
					case 5:
						rbtn_mm6.Checked = true;
						break;
					case 6:
						rbtn_mm7.Checked = true;
						break;
					case 7:
						rbtn_mm8.Checked = true;
						break;
					default:
						break;
				}
			}
			else
			{
				if (rbtn_mm1.Enabled)
				{
					rbtn_mm1.Enabled = false;
					rbtn_mm2.Enabled = false;
					rbtn_mm3.Enabled = false;
					rbtn_mm4.Enabled = false;
					rbtn_mm5.Enabled = false;
					rbtn_mm6.Enabled = false;
					rbtn_mm7.Enabled = false;
					rbtn_mm8.Enabled = false;
				}
			}
			if (!cMar.BNotFunFlag[5])
			{
				if (!rbtn_thn1.Enabled)
				{
					rbtn_thn1.Enabled = true;
					rbtn_thn2.Enabled = true;
					rbtn_thn3.Enabled = true;
					rbtn_thn4.Enabled = true;
					rbtn_thn5.Enabled = true;
					rbtn_thn6.Enabled = true;
					rbtn_thn7.Enabled = true;
				}
				int count = 0;
				foreach (sbyte aThickness_Each in cMar.IThickness)
				{
					if (aThickness_Each == 1)
					{
						switch (count)
						{
							case 0:
								rbtn_thn1.Checked = true;
								break;
							case 1:
								rbtn_thn2.Checked = true;
								break;
							case 2:
								rbtn_thn3.Checked = true;
								break;
							case 3:
								rbtn_thn4.Checked = true;
								break;
							case 4:
								rbtn_thn5.Checked = true;
								break;
							case 5:
								rbtn_thn6.Checked = true;
								break;
							case 6:
								rbtn_thn7.Checked = true;
								break;
							default:
								break;
						}
					}
					count ++;
				}
			}
			else
			{
				if (rbtn_thn1.Enabled)
				{
					rbtn_thn1.Enabled = false;
					rbtn_thn2.Enabled = false;
					rbtn_thn3.Enabled = false;
					rbtn_thn4.Enabled = false;
					rbtn_thn5.Enabled = false;
					rbtn_thn6.Enabled = false;
					rbtn_thn7.Enabled = false;
				}
			}
			// The user aspect controls are enabled or disabled as one group rather than button by
			// button.
			if (!cMar.BNotFunFlag[6])
			{
				if (!groupBox_amu.Enabled)
				{
					groupBox_amu.Enabled = true;
				}
				// The four IUserAspectMark entries feed the two horizontal trackbars and then the
				// two vertical ones, in that order.
				trb_uh1.Value = cMar.IUserAspectMark[0];
				trb_uh2.Value = cMar.IUserAspectMark[1];
				trb_uv1.Value = cMar.IUserAspectMark[2];
				trb_uv2.Value = cMar.IUserAspectMark[3];
			}
			else
			{
				if (groupBox_amu.Enabled)
				{
					groupBox_amu.Enabled = false;
				}
			}
		}
		#endregion
	}
}
