/*
 * Turns the settings on the marker, audio, function, waveform and system tabs into byte payloads,
 * wraps each one in a frame, and queues the frame in SendByteBuffer. A mouse-up or key-up handler
 * filters the input and calls the tab's *_Up method. That method checks for a device, maps each
 * group's checked radio button to its ordinal byte, and frames the result with ProcessTranPack
 * using fn 0x10 to 0x14. It then adds the frame under locker_SendByteBuffer. CheckedChanged
 * handlers enable or disable the group boxes that depend on a choice. A second timer ages the
 * entries in mEventCount and mEventCreateSecond on worker threads and posts removals back through
 * _syncContext.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

namespace PCSet
{
    public partial class Form1 : Form
    {
        #region     >> 
        #region     >> 
        /// <summary>
        /// Handles KeyUp for the four numeric boxes in groupBox_amu (nud_uh1, nud_uh2, nud_uv1,
        /// nud_uv2).
        /// </summary>
        private void Marker_nud_KeyUp(object sender, KeyEventArgs e)
        {
            // A numeric box sends its value only on the Up and Down arrows and Enter, not on every
            // keystroke.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                Marker_Up(sender, e);
            }
        }


        /// <summary>
        /// Shared MouseUp handler for every marker radio button and for the track bars and numeric
        /// boxes in groupBox_amu. A release of the left button sends the whole marker state, not
        /// only the control that was clicked.
        /// </summary>
        private void Marker_MouseUp(object sender, MouseEventArgs e)
        {
            // This is set before the button filter, so a right or middle release also marks the
            // change as a user operation even though nothing is sent.
            isUserOperator = true;
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Middle)
            {
                return;
            }

            Marker_Up(sender, e);
        }

        /// <summary>
        /// Rebuilds the complete 17-byte marker payload from the current control state on every
        /// call. Any single change therefore resends all marker fields.
        /// </summary>
        private void Marker_Up(object sender, EventArgs e)
        {
            // While the selected address is the NoDevice marker, nothing is queued and the user
            // gets a message instead.
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }

            //Marker发送数据指令
            byte isSwitch = 0;
            byte markerSelect = 0;
            byte apertureMarkUserType = 0;
            byte safeMarkUserType = 0;
            byte safeMarkMask = 0;
            byte speciallyMarkerUserType = 0;
            int speciallyMarkerHorizontal1 = 0;
            int speciallyMarkerHorizontal2 = 0;
            int speciallyMarkerVertical1 = 0;
            int speciallyMarkerVertical2 = 0;
            // The coordinates come from the track bars. The designer limits uh1 and uh2 to 1..1920
            // and uv1 and uv2 to 1..1080, so each needs two bytes on the wire.
            speciallyMarkerHorizontal1 = trb_uh1.Value;
            speciallyMarkerHorizontal2 =trb_uh2.Value;
            speciallyMarkerVertical1 = trb_uv1.Value;
            speciallyMarkerVertical2 = trb_uv2.Value;

            // If neither button is checked, isSwitch keeps its initial 0, the same value
            // rbtn_cmoff produces.
            if (rbtn_cmoff.Checked)
            {
                isSwitch = 0;
            }
            else if (rbtn_cmon.Checked)
            {
                isSwitch = 1;
            }
            // Each radio group maps to its button's ordinal minus one (rbtn_mc1..rbtn_mc5 become
            // 0..4). An unchecked group falls back to 0, which cannot be told apart from the first
            // button.
            if (rbtn_mc1.Checked)
            {
                markerSelect = 0;
            }
            else if (rbtn_mc2.Checked)
            {
                markerSelect = 1;
            }
            else if (rbtn_mc3.Checked)
            {
                markerSelect = 2;
            }
            else if    (rbtn_mc4.Checked)
            {
                markerSelect = 3;
            }
            else if (rbtn_mc5.Checked)
            {
                markerSelect = 4;
            }
            if (rbtn_am1.Checked)
            {
                apertureMarkUserType = 0;
            }
            else if (rbtn_am2.Checked)
            {
                apertureMarkUserType = 1;
            }
            else if (rbtn_am3.Checked)
            {
                apertureMarkUserType = 2;
            }
            else if (rbtn_am4.Checked)
            {
                apertureMarkUserType = 3;
            }
            else if (rbtn_am5.Checked)
            {
                apertureMarkUserType = 4;
            }
            else if (rbtn_am6.Checked)
            {
                apertureMarkUserType = 5;
            }
            else if (rbtn_am7.Checked)
            {
                apertureMarkUserType = 6;
            }
            else if (rbtn_am8.Checked)
            {
                apertureMarkUserType = 7;
            }
            else if (rbtn_am9.Checked)
            {
                apertureMarkUserType = 8;
            }

            if (rbtn_sm1.Checked)
            {
                safeMarkUserType = 0;
            }
            else if (rbtn_sm2.Checked)
            {
                safeMarkUserType = 1;
            }
            else if (rbtn_sm3.Checked)
            {
                safeMarkUserType = 2;
            }
            else if (rbtn_sm4.Checked)
            {
                safeMarkUserType = 3;
            }
            else if (rbtn_sm5.Checked)
            {
                safeMarkUserType = 4;
            }
            else if (rbtn_sm6.Checked)
            {
                safeMarkUserType = 5;
            }
            else if (rbtn_sm7.Checked)
            {
                safeMarkUserType = 6;
            }

            if (rbtn_mm1.Checked)
            {
                safeMarkMask = 0;
            }
            else if (rbtn_mm2.Checked)
            {
                safeMarkMask = 1;
            }
            else if (rbtn_mm3.Checked)
            {
                safeMarkMask = 2;
            }
            else if (rbtn_mm4.Checked)
            {
                safeMarkMask = 3;
            }
            else if (rbtn_mm5.Checked)
            {
                safeMarkMask = 4;
            }
            else if (rbtn_mm6.Checked)
            {
                safeMarkMask = 5;
            }
            else if (rbtn_mm7.Checked)
            {
                safeMarkMask = 6;
            }
            else if (rbtn_mm8.Checked)
            {
                safeMarkMask = 7;
            }

            // Unlike the other groups, this one starts at 1 (rbtn_thn1 becomes 1 and rbtn_thn7
            // becomes 7). The initial 0 is sent only when no button in the group is checked.
            if (rbtn_thn1.Checked)
            {
                speciallyMarkerUserType = 1;
            }
            else if (rbtn_thn2.Checked)
            {
                speciallyMarkerUserType = 2;
            }
            else if (rbtn_thn3.Checked)
            {
                speciallyMarkerUserType = 3;
            }
            else if (rbtn_thn4.Checked)
            {
                speciallyMarkerUserType = 4;
            }
            else if (rbtn_thn5.Checked)
            {
                speciallyMarkerUserType = 5;
            } 
            else if (rbtn_thn6.Checked)
            {
                speciallyMarkerUserType = 6;
            }
            else if (rbtn_thn7.Checked)
            {
                speciallyMarkerUserType = 7;
            }


            // The placeholder bytes keep each field at its fixed position in the
            // 17-byte marker payload. Removing one shifts every later field.
            byte placeholder = 0;
            // Payload bytes 0..8 hold switch, select, pad, aperture type, pad, safe type, pad,
            // mask and special type. Bytes 9..16 hold the four coordinates.
            List<byte> tranPack = new List<byte>();
            tranPack.Add(isSwitch);
            tranPack.Add(markerSelect);
            tranPack.Add(placeholder);
            tranPack.Add(apertureMarkUserType);
            tranPack.Add(placeholder);
            tranPack.Add(safeMarkUserType);
            tranPack.Add(placeholder);
            tranPack.Add(safeMarkMask);
            tranPack.Add(speciallyMarkerUserType);
            // Each coordinate goes high byte first. For example, 1920 = 0x0780 is sent as 0x07
            // then 0x80. This is the opposite of the little-endian length field that
            // ProcessTranPack writes.
            tranPack.Add((byte)(speciallyMarkerHorizontal1 >> 8));
            tranPack.Add((byte)(speciallyMarkerHorizontal1));
            tranPack.Add((byte)(speciallyMarkerHorizontal2 >> 8));
            tranPack.Add((byte)(speciallyMarkerHorizontal2));
            tranPack.Add((byte)(speciallyMarkerVertical1 >> 8));
            tranPack.Add((byte)(speciallyMarkerVertical1));
            tranPack.Add((byte)(speciallyMarkerVertical2 >> 8));
            tranPack.Add((byte)(speciallyMarkerVertical2));

            // The lock serializes access to the shared SendByteBuffer list. Marker frames use aFn
            // 0x04, seq 0x10 and fn 0x10.
            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Add(ProcessTranPack(tranPack.ToArray(), mterminal, 0x04, 0x10, 0x10));
            }

        }
        #endregion

        #region   >>   
        /// <summary>
        /// Wired to CheckedChanged of all nine rbtn_am buttons, so it runs for both the button
        /// losing its check and the one gaining it. groupBox_amu, with the custom coordinate
        /// controls, is usable only while rbtn_am9 is checked.
        /// </summary>
        private void ApUser_switchChange(object sender, EventArgs e)
        {
            if (rbtn_am9.Checked)
            {
                groupBox_amu.Enabled = true;
            }
            else
            {
                groupBox_amu.Enabled = false;
            }
        }
        #endregion

        #region    >>
        /// <summary>
        /// Handles KeyUp for trb_volume.
        /// </summary>
        private void Audio_trb_KeyUp(object sender, KeyEventArgs e)
        {
            // The Left and Right arrows are the keys that move a track bar.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                Audio_Up(sender, e);
            }
        }

        /// <summary>
        /// Handles KeyUp for nud_volume.
        /// </summary>
        private void Audio_nud_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                Audio_Up(sender, e);
            }
        }

        /// <summary>
        /// Shared MouseUp for the audio radio buttons, nud_volume and trb_volume. It has the same
        /// filter and isUserOperator rule as Marker_MouseUp.
        /// </summary>
        private void Audio_MouseUp(object sender, MouseEventArgs e)
        {
            isUserOperator = true;
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Middle)
            {
                return;
            }

            Audio_Up(sender, e);
        }

        /// <summary>
        /// Rebuilds the 5-byte audio payload from the current controls and queues it as fn 0x11.
        /// </summary>
        private void Audio_Up(object sender, EventArgs e)
        {
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }

            //Audio发送数据指令
            byte levelMeter = 0;
            byte audioChannel = 0;
            int  audioVolume = 0;
            byte audioMute = 0;
            // The designer gives trb_volume a range of 0..100, so the value fits the single byte
            // it is cast to below.
            audioVolume = trb_volume.Value;
            if (rbtn_lm1.Checked)
            {
                levelMeter = 0;//levelMeter为0
            }
            else if (rbtn_lm2.Checked)
            {
                levelMeter = 1;//levelMeter为1
            }

            if (rbtn_ach1.Checked)
            {
                audioChannel = 0;//audio为0
            }
            else if (rbtn_ach2.Checked)
            {
                audioChannel = 1;//audio为1
            }
            else if (rbtn_ach3.Checked)
            {
                audioChannel = 2;//audio为2
            }
            else if (rbtn_ach4.Checked)
            {
                audioChannel = 3;//audio为3
            }
            else if (rbtn_ach5.Checked)
            {
                audioChannel = 4;//audio为4
            }
            else if (rbtn_ach6.Checked)
            {
                audioChannel = 5;//audio为5
            }
            else if (rbtn_ach7.Checked)
            {
                audioChannel = 6;//audio为6
            }
            else if (rbtn_ach8.Checked)
            {
                audioChannel = 7;//audio为7
            }

            // Any state other than rbtn_mute1 checked, including no button checked, is sent as
            // mute 1.
            if (rbtn_mute1.Checked)
            {
                audioMute = 0;
            }
            else
            {
                audioMute = 1;
            }
            byte placeholder = 0;
            
            // Payload order is volume, level meter, channel, pad, mute.
            List<byte> tranPack = new List<byte>();
            tranPack.Add((byte)audioVolume);
            tranPack.Add(levelMeter);
            tranPack.Add(audioChannel);
            tranPack.Add(placeholder);
            tranPack.Add(audioMute);

            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Add(ProcessTranPack(tranPack.ToArray(), mterminal, 0x04, 0x10, 0x11));
            }

        }
        #endregion
        #endregion

        #region    >>   
        #region   >>   
        /// <summary>
        /// Runs on MouseDown of either aspect-ratio button. Before the click completes, it resets
        /// the anamorphic group to rbtn_anap1, so the two settings are never both active when
        /// Func_MouseUp reads them. Checked changes made in code do not raise MouseDown, so this
        /// runs only for mouse presses.
        /// </summary>
        private void AspectCheckedChange(object sender, MouseEventArgs e)
        {
            //人为控制才会同步
            rbtn_anap1.Checked = true;
        }

        /// <summary>
        /// The mirror of AspectCheckedChange: pressing any anamorphic button turns aspect ratio
        /// back to rbtn_ar1 before the new anamorphic button is checked.
        /// </summary>
        private void AnamCheckedChange(object sender, MouseEventArgs e)
        {
            //当Anam被按下时
            rbtn_ar1.Checked = true;

        }

        /// <summary>
        /// Shared MouseUp for every function-tab radio button. Unlike the other tab handlers, it
        /// has no right or middle button filter and builds the payload itself, so any button
        /// release sends.
        /// </summary>
        private void Func_MouseUp(object sender, MouseEventArgs e)
        {
            // The flag is set even when the NoDevice check below returns early.
            isUserOperator = true;
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }

            //Function发送数据指令
            byte scanMode = 0;
            byte aspectRatio = 0;
            byte checkField = 0;
            byte hvDelay = 0;
            byte freezeOnOff = 0;
            byte underscanOnOff = 0;
            
            byte zoom = 0;
            byte placeholder = 0;
            byte AnamZoomMode = 0;


            //Image Flip

            byte imageFlip = 0;
            //Scan Mode
            if (rbtn_scan1.Checked)
            {
                scanMode = 0;
            }
            else if (rbtn_scan2.Checked)
            {
                scanMode = 1;
            }else if(rbtn_scan3.Checked){
                scanMode = 2;
            }
            //Aspect Ratio
            if (rbtn_ar1.Checked)
            {
                aspectRatio = 0;
            }
            else if (rbtn_ar2.Checked)
            {
                aspectRatio = 1;
            }

            //Check Field
            if (rbtn_cf1.Checked)
            {
                checkField = 0;
            }
            else if (rbtn_cf2.Checked)
            {
                checkField = 1;
            }else if(rbtn_cf3.Checked){
                checkField = 2;
            }
            else if (rbtn_cf4.Checked)
            {
                checkField = 3;
            }
            else if (rbtn_cf5.Checked)
            {
                checkField = 4;
        }

            //H/V Delay
            if (rbtn_hvd1.Checked)
            {
                hvDelay = 0;
            }
            else if (rbtn_hvd2.Checked)
            {
                hvDelay = 1;
            }else if(rbtn_hvd3.Checked){
                hvDelay = 2;
            }
            else if (rbtn_hvd4.Checked)
            {
                hvDelay = 3;
        }

            //Freeze
            if (rbtn_fz1.Checked)
            {
                freezeOnOff = 0;
            }
            else if (rbtn_fz2.Checked)
            {
                freezeOnOff = 1;
            }
            
            //Underscan
            if (rbtn_us1.Checked)
            {
                underscanOnOff = 0;
            }
            else if (rbtn_us2.Checked)
            {
                underscanOnOff = 1;
            }

            //Zoom
            if (rbtn_zoom1.Checked)
            {
                zoom = 0;
            }
            else if (rbtn_zoom2.Checked)
            {
                zoom = 1;
            }
            else if (rbtn_zoom3.Checked)
            {
                zoom = 2;
            }
            else if (rbtn_zoom4.Checked)
            {
                zoom = 3;
            }
            else if (rbtn_zoom5.Checked)
            {
                zoom = 4;
            }
            else if (rbtn_zoom6.Checked)
            {
                zoom = 5;
            }
            else if (rbtn_zoom7.Checked)
            {
                zoom = 6;
            }
            else if (rbtn_zoom8.Checked)
            {
                zoom = 7;
            }
            else if (rbtn_zoom9.Checked)
            {
                zoom = 8;
            }


            //Aspect Ratio Anamorohic Scale

            //Ar Anam==Normal
            if (rbtn_anap1.Checked)
            {
                // The values are 0 for rbtn_anap1 and 2..6 for rbtn_anap2..6; 1 is never produced.
                // Every non-normal choice also forces aspect ratio off.
                AnamZoomMode = 0;
            }

            //Ar Anam==X1,Aspect Ratio==off

            else if (rbtn_anap2.Checked)
            {
                // Checking rbtn_ar1 here keeps the aspect buttons consistent with the 0 that is
                // actually sent.
                AnamZoomMode = 2;
                aspectRatio = 0;//off
                rbtn_ar1.Checked = true;
            }
            else if (rbtn_anap3.Checked)
            {
                AnamZoomMode = 3;
                aspectRatio = 0;//off
                rbtn_ar1.Checked = true;
            }
            else if (rbtn_anap4.Checked)
            {
                AnamZoomMode = 4;
                aspectRatio = 0;//off
                rbtn_ar1.Checked = true;
            }
            else if (rbtn_anap5.Checked)
            {
                AnamZoomMode = 5;
                aspectRatio = 0;//off
                rbtn_ar1.Checked = true;
            }

            else if (rbtn_anap6.Checked)
            {
                AnamZoomMode = 6;
                aspectRatio = 0;//off
                rbtn_ar1.Checked = true;
            }

            //Image Flip
            if (rbtn_imgf1.Checked)
            {
                imageFlip = 0;
            }
            else if(rbtn_imgf2.Checked){
                imageFlip = 1;
            }
            else if(rbtn_imgf3.Checked){
                imageFlip = 2;
            }
            else if(rbtn_imgf4.Checked){
                imageFlip = 3;
            }

            //Send Command
            List<byte> tranPack = new List<byte>();
            // The resulting payload is 15 bytes and is queued as fn 0x12.
            tranPack.Add(scanMode);//FN_1
            tranPack.Add(placeholder);//FN_2
            tranPack.Add(aspectRatio);//FN_3
            tranPack.Add(placeholder);//FN_4
            tranPack.Add(checkField);//FN_5
            tranPack.Add(placeholder);//FN_6
            tranPack.Add(hvDelay);//FN7
            tranPack.Add(placeholder);//FN8
            tranPack.Add(freezeOnOff);//FN9
            tranPack.Add(underscanOnOff);//FN_10
            tranPack.Add(zoom);//FN_11
            tranPack.Add(placeholder);//FN_12
            // This extra placeholder makes AnamZoomMode the 14th payload byte and imageFlip
            // the 15th, so the FN labels here run one behind the byte positions.
            tranPack.Add(placeholder);
            tranPack.Add(AnamZoomMode);//FN_13
            tranPack.Add(imageFlip);//FN_14


            lock (locker_SendByteBuffer)
            { 
                SendByteBuffer.Add(ProcessTranPack(tranPack.ToArray(), mterminal, 0x04, 0x10, 0x12));
            }
        }
        #endregion
        #endregion

        #region    >> 
        #region  >>   
        /// <summary>
        /// Wired to CheckedChanged of rbtn_wf1, rbtn_wf3, rbtn_wf4 and rbtn_wf5. Only rbtn_wf3
        /// disables the histogram and VCT groups; every other state, including none checked,
        /// enables them.
        /// </summary>
        private void Waveform_switchChange(object sender, EventArgs e)
        {

            if (rbtn_wf3.Checked)//On
            {
                groupBox_hg.Enabled = false;
                groupBox_vct.Enabled = false;
            }
            else if (rbtn_wf1.Checked)
            {
                groupBox_hg.Enabled = true;
                groupBox_vct.Enabled = true;
            }
            else//Off 或者Peak选项
            {
                groupBox_hg.Enabled = true;
                groupBox_vct.Enabled = true;
            }
        }

        /// <summary>
        /// Wired only to rbtn_fmd1, so it runs whenever that button gains or loses its check.
        /// Selecting any other full-mode button turns rbtn_fmd1 off, which disables the waveform,
        /// histogram, timecode and VCT groups.
        /// </summary>
        private void FullMode_SwitchChange(object sender, EventArgs e)
        {
            if (rbtn_fmd1.Checked)
            {
                groupBox_wf.Enabled = true;
                groupBox_hg.Enabled = true;
                // The timecode group is re-enabled only when rbtn_source1 is the source. Otherwise
                // it keeps its current state, which may still be disabled from an earlier
                // full-mode change.
                if (rbtn_source1.Checked)
                {
                    groupBox_timecode.Enabled = true;
                }
                groupBox_vct.Enabled = true;
            }
            else
            {
                groupBox_wf.Enabled = false;
                groupBox_hg.Enabled = false;
                groupBox_timecode.Enabled = false;
                groupBox_vct.Enabled = false;
            }
        }

        /// <summary>
        /// Forwards to Waveform_switchChange, so it applies the same enable rules.
        /// </summary>
        private void rbtn_wf2_CheckedChanged(object sender, EventArgs e)
        {
            Waveform_switchChange(sender,e);
        }
        #endregion

        #region   >>  
        /// <summary>
        /// Wired to the three scan buttons. rbtn_scan1 enables aspect, anamorphic, underscan and
        /// check field and disables zoom. rbtn_scan2 disables all five. Any other state, meaning
        /// rbtn_scan3 or none checked, enables only zoom.
        /// </summary>
        private void FunctionUser_switchChange(object sender, EventArgs e)
        {
            if (rbtn_scan1.Checked)//列表选项0
            {
                groupBox_ar.Enabled = true;
                groupBox_anap.Enabled = true;
                groupBox_us.Enabled = true;
                groupBox_cf.Enabled = true;
                groupBox_zoom.Enabled = false;
            }
            else if (rbtn_scan2.Checked)//列表选项1,正常值
            {
                groupBox_ar.Enabled = false;
                groupBox_anap.Enabled = false;
                groupBox_us.Enabled = false;
                groupBox_cf.Enabled = false;
                groupBox_zoom.Enabled = false;
            }
            else{
                groupBox_ar.Enabled = false;
                groupBox_anap.Enabled = false;
                groupBox_us.Enabled = false;
                groupBox_cf.Enabled = false;
                groupBox_zoom.Enabled = true;
            }
        }

        /// <summary>
        /// The peaking colour and level groups follow the peaking switch. If neither button is
        /// checked, both groups keep their current state.
        /// </summary>
        private void Peaking_switchChange(object sender, EventArgs e)
        {
            if (rbtn_pk1.Checked)
            {
                groupBox_pc.Enabled = false;
                groupBox_pel.Enabled = false;
            }
            else if (rbtn_pk2.Checked)
            {
                groupBox_pc.Enabled = true;
                groupBox_pel.Enabled = true;
            }
        }

        /// <summary>
        /// The exposure level group is disabled only while rbtn_exp1 is checked.
        /// </summary>
        private void Exposure_switchChange(object sender, EventArgs e)
        {
            if (rbtn_exp1.Checked)
            {
                groupBox_explev.Enabled = false;
            }
            else
            {
                groupBox_explev.Enabled = true;
            }
        }

        private void FalseColor_switchChange(object sender, EventArgs e)
        {
        }
        #endregion

        #region  >>  
        /// <summary>
        /// Handles KeyUp for trb_exposurelevel and trb_peakinglevel.
        /// </summary>
        private void Waveform_trb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                Waveform_Up(sender, e);
            }
        }

        /// <summary>
        /// Handles KeyUp for nud_exposurelevel and nud_peakinglevel.
        /// </summary>
        private void Waveform_nud_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                Waveform_Up(sender, e);
            }
        }

        /// <summary>
        /// Shared MouseUp for the waveform tab, with the same filter and isUserOperator rule as the
        /// other tabs.
        /// </summary>
        private void Waveform_MouseUp(object sender, MouseEventArgs e)
        {
            isUserOperator = true;
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Middle)
            {
                return;
            }

            Waveform_Up(sender, e);
        }

        /// <summary>
        /// Rebuilds the 21-byte waveform payload from the current controls and queues it as fn
        /// 0x13.
        /// </summary>
        private void Waveform_Up(object sender, EventArgs e)
        {
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }

            //Waveform发送数据指令 
            byte waveformOnOff = 0;
            byte histogram= 0;
            byte peakingOnOff = 0;
            byte peakingColor = 0;
            byte falseColor = 0;
            byte exposureOnOff = 0;
            byte exposureDefinition = 0;
            byte timeCode = 0;
            byte placeholder = 0;
            int exposureLevel = 0;
            int peakingLevel = 0;
            byte FalseColor_switch = 0;
            byte VCTOnOff = 0;
            byte transparency = 0;
            byte fullMode=0;
            peakingLevel = trb_peakinglevel.Value;
            exposureLevel = trb_exposurelevel.Value;
            // Keeps the level at or above 50, the designer's lower bound, and writes a corrected
            // value back to the track bar. The byte sent is therefore always between 50 and 100.
            if (exposureLevel < 50)
            {
                exposureLevel = 50;
                trb_exposurelevel.Value = 50;
            }
            // The values are 0, 2, 3 and 4 for rbtn_wf1, rbtn_wf3, rbtn_wf4 and rbtn_wf5; 1 is
            // never produced. No check leaves 0, the same as rbtn_wf1.
            if (rbtn_wf1.Checked)
            {
                waveformOnOff = 0;
            }
            else if (rbtn_wf3.Checked)
            {
                waveformOnOff = 2;
            }
            else if (rbtn_wf4.Checked)
            {
                waveformOnOff = 3;
            }
            else if (rbtn_wf5.Checked)
            {
                waveformOnOff = 4;
            }

            if (rbtn_hg1.Checked)
            {
                histogram = 0;
            }
            else if (rbtn_hg2.Checked)
            {
                histogram = 1;
            }

            if (rbtn_pk1.Checked)
            {
                peakingOnOff = 0;
            }
            else if (rbtn_pk2.Checked)
            {
                peakingOnOff = 1;
            }
            
            if (rbtn_pc1.Checked)
            {
                peakingColor = 0;
            }
            else if (rbtn_pc2.Checked)
            {
                peakingColor = 1;
            }
            else if (rbtn_pc3.Checked)
            {
                peakingColor = 2;
            }
            else if (rbtn_pc4.Checked)
            {
                peakingColor = 3;
            }

            if (rbtn_fc1.Checked)
            {
                falseColor = 0;
            }
            else if (rbtn_fc2.Checked)
            {
                falseColor = 1;
            }
            else if (rbtn_fc3.Checked)
            {
                falseColor = 2;
            }
            else if (rbtn_fc4.Checked)
            {
                falseColor = 3;
            }
            else if (rbtn_fc5.Checked)
            {
                falseColor = 4;
            }

            if (rbtn_exp1.Checked)
            {
                exposureOnOff = 0;
            }
            else if (rbtn_exp2.Checked)
            {
                exposureOnOff = 1;
            }

            if (rbtn_tc1.Checked)
            {
                timeCode = 0;
            }
            else if (rbtn_tc2.Checked)
            {
                timeCode = 1;
            }
            else if (rbtn_tc3.Checked)
            {
                timeCode = 2;
            }

            //False Color

            //假色定义  0  关   1  开
            if (rbtn_fct1.Checked)
            {
                FalseColor_switch = 0;
            }
            else
            {
                FalseColor_switch = 1;
            }
            //VCT   0 OFF  1 ON
            if (rbtn_vct1.Checked)//OFF
            {
                VCTOnOff = 0;
            }
            else
            {
                VCTOnOff = 1;//ON
            }


            //Function23  00 直方图值当前值 01直方图值总和  02直方图值最大峰值

            if (rbtn_tran1.Checked)
            {
                transparency = 0;
            }
            else if(rbtn_tran2.Checked)
            {
                transparency = 1;
            }
            else if (rbtn_tran3.Checked)
            {
                transparency = 2;
            }

            //Full Mode

            if (rbtn_fmd1.Checked)
            {
                fullMode = 0;
            }
            else if (rbtn_fmd2.Checked)
            {
                fullMode = 1;
            }
            else if (rbtn_fmd3.Checked)
            {
                fullMode = 2;
            }
            else if (rbtn_fmd4.Checked)
            {
                fullMode = 3;
            }
            else if (rbtn_fmd5.Checked)
            {
                fullMode = 4;
            }




            //Function23 end

            List<byte> tranPack = new List<byte>();
            // exposureDefinition is never assigned after its declaration, so byte 3 is always 0.
            tranPack.Add(waveformOnOff);//FN1
            tranPack.Add(placeholder);//FN2
            tranPack.Add(placeholder);//FN3
            tranPack.Add(exposureDefinition);//FN4
            tranPack.Add(placeholder);//FN5
            tranPack.Add(histogram);//FN6
            tranPack.Add(placeholder);//FN7
            tranPack.Add(peakingOnOff);//FN8
            tranPack.Add(peakingColor);//FN9
            tranPack.Add(placeholder);//FN10
            // The peaking level range is 0..100 and the exposure level range is 50..100 after the
            // clamp, so each fits one byte.
            tranPack.Add((byte)peakingLevel);//FN11
            tranPack.Add(falseColor);//FN12
            tranPack.Add(exposureOnOff);//FN13
            tranPack.Add((byte)exposureLevel);//FN14
            tranPack.Add(timeCode);//FN15
            tranPack.Add(placeholder);//FN16

            tranPack.Add(FalseColor_switch);//FN 17
            tranPack.Add(VCTOnOff);//FN 18
            tranPack.Add(transparency);//FN 19
            tranPack.Add(placeholder);//FN 20
            tranPack.Add(fullMode);//FN 21

            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Add(ProcessTranPack(tranPack.ToArray(), mterminal, 0x04, 0x10, 0x13));
            }

        }
        #endregion
        #endregion

        #region    >>  
        #region   >>  
        /// <summary>
        /// Handles KeyUp for trb_backlight.
        /// </summary>
        private void System_trb_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                System_Up(sender, e);
            }
        }

        /// <summary>
        /// Handles KeyUp for nud_backlight.
        /// </summary>
        private void System_nud_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                System_Up(sender, e);
            }
        }

        /// <summary>
        /// Shared MouseUp for the system tab, with the same filter and isUserOperator rule as the
        /// other tabs.
        /// </summary>
        private void System_MouseUp(object sender, MouseEventArgs e)
        {
            isUserOperator = true;
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Middle)
            {
                return;
            }

            System_Up(sender, e);
        }

        /// <summary>
        /// Rebuilds the 12-byte system payload and queues it as fn 0x14. The reset button and the
        /// source buttons are handled by other handlers, not here.
        /// </summary>
        private void System_Up(object sender, EventArgs e)
        {
            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }

            byte language = 0;
            // Nothing assigns cleanBench after this line, so payload byte 2 is always sent as 0.
            byte cleanBench = 0;
            byte colorBar = 0;
            byte osdTimer = 0;
            byte placeholder = 0;
            int backlight = 0;
            // trb_backlight spans 0..100, so the value fits the byte cast below.
            backlight = trb_backlight.Value;
            if (rbtn_lang1.Checked)
            {
                language = 0;
            }
            else if (rbtn_lang2.Checked)
            {
                language = 1;
            }

            // The rbtn_cb buttons set colorBar and the rbtn_osd buttons set osdTimer. The payload
            // is built from the variables, whatever the button names say.
            if (rbtn_cb1.Checked)
            {
                colorBar = 0;
            }
            else if (rbtn_cb2.Checked)
            {
                colorBar = 1;
            }
            else if (rbtn_cb3.Checked)
            {
                colorBar = 2;
            }

            if (rbtn_osd1.Checked)
            {
                osdTimer = 0;
            }
            else if (rbtn_osd2.Checked)
            {
                osdTimer = 1;
            }
            else if (rbtn_osd3.Checked)
            {
                osdTimer = 2;
            }


            List<byte> tranPack = new List<byte>();
            tranPack.Add(language);//FN1
            tranPack.Add(placeholder);//FN2
            tranPack.Add(cleanBench);//FN3
            tranPack.Add(colorBar);//FN4
            tranPack.Add(placeholder);//FN5
            tranPack.Add(placeholder);//FN6
            tranPack.Add(placeholder);//FN7
            tranPack.Add(placeholder);//FN8
            tranPack.Add(placeholder);//FN9
            tranPack.Add((byte)backlight);//FN10
            tranPack.Add(osdTimer);//FN11
            tranPack.Add(placeholder);//FN12
            lock (locker_SendByteBuffer)
            {
                SendByteBuffer.Add(ProcessTranPack(tranPack.ToArray(), mterminal, 0x04, 0x10, 0x14));
            }
        }
        #endregion
        #endregion


        /// <summary>
        /// Builds the frame: 0x55 0xFA, a 2-byte little-endian length, the terminal bytes, aFn,
        /// seq, fn, the payload, a checksum byte and 0xDD. The caller's array is used as it is, not
        /// copied. For the 17-byte marker payload with a 2-byte terminal, the frame is
        /// 2+2+2+3+17+1+1 = 28 bytes.
        /// </summary>
        private byte[] ProcessTranPack(byte[] tranPack, byte[] terminal, byte aFn, byte seq, byte fn)
        {
            byte[] src = tranPack;
            List<byte> tran = new List<byte>();
            tran.AddRange(new byte[] { 0x55, 0xfa });
            // The length counts the payload plus 5 (two terminal bytes, aFn, seq and fn). It does
            // not count the header, checksum or end byte. For example, 17 becomes 22.
            int tranLength = tranPack.Length + 5;
            // intTo2Bytes writes the low byte first, so 22 goes out as 0x16 then 0x00.
            tran.AddRange(intTo2Bytes(tranLength));
            tran.AddRange(terminal);
            tran.Add(aFn);
            tran.Add(seq);
            tran.Add(fn);
            tran.AddRange(src);
            // Only terminal[0] and terminal[1] enter the sum, so terminal must hold at least two
            // bytes or this line throws. Any further terminal bytes are framed but not summed.
            int sum = (terminal[0] + terminal[1] + aFn + seq + fn);
            for (int i = 0; i < tranLength - 5; i++)
            {
                sum += src[i];
            }
            // Only the low 8 bits of the sum are kept. For example, with terminal 0x00 0x01 and
            // the audio payload 100,0,0,0,0 under fn 0x11: 1+4+16+17+100 = 138 = 0x8A, and a sum
            // of 0x1A3 would give 0xA3.
            byte checksum = (byte)(sum & 0xff);
            tran.Add(checksum);
            tran.Add(0xdd);
            return tran.ToArray();
        }

        /// <summary>
        /// Same frame and checksum as ProcessTranPack, with one more byte, 0x66, after 0xDD. The
        /// 0x66 is outside both the length and the checksum.
        /// </summary>
        private byte[] ProcessTranPackWithTail(byte[] tranPack, byte[] terminal, byte aFn, byte seq, byte fn)
        {
            byte[] src = tranPack;
            List<byte> tran = new List<byte>();
            tran.AddRange(new byte[] { 0x55, 0xfa });
            int tranLength = tranPack.Length + 5;
            tran.AddRange(intTo2Bytes(tranLength));
            tran.AddRange(terminal);
            tran.Add(aFn);
            tran.Add(seq);
            tran.Add(fn);
            tran.AddRange(src);
            int sum = (terminal[0] + terminal[1] + aFn + seq + fn);
            for (int i = 0; i < tranLength - 5; i++)
            {
                sum += src[i];
            }
            byte checksum = (byte)(sum & 0xff);
            tran.Add(checksum);
            tran.Add(0xdd);
            //send packs with tails 0x66
            tran.Add(0x66);
            return tran.ToArray();
        }


        /// <summary>
        /// Payload-free frame: the length is fixed at 5, and the checksum covers only the two
        /// terminal bytes plus aFn, seq and fn. With a 2-byte terminal the frame is 11 bytes.
        /// </summary>
        private byte[] ProcessTranPack(byte[] terminal, byte aFn, byte seq, byte fn)
        {
            List<byte> tran = new List<byte>();
            tran.AddRange(new byte[] { 0x55, 0xfa });
            int tranLength = 5;
            tran.AddRange(intTo2Bytes(tranLength));
            tran.AddRange(terminal);
            tran.Add(aFn);
            tran.Add(seq);
            tran.Add(fn);
            byte checksum = (byte)((terminal[0] + terminal[1] + aFn + seq + fn) & 0xff);
            tran.Add(checksum);
            tran.Add(0xdd);
            return tran.ToArray();
        }

        /// <summary>
        /// This is the payload-free frame with an extra 0x66 after 0xDD. It uses the same
        /// checksum as the overload above.
        /// </summary>
        private byte[] ProcessTranPackWithTail(byte[] terminal, byte aFn, byte seq, byte fn)
        {
            List<byte> tran = new List<byte>();
            tran.AddRange(new byte[] { 0x55, 0xfa });
            int tranLength = 5;
            tran.AddRange(intTo2Bytes(tranLength));
            tran.AddRange(terminal);
            tran.Add(aFn);
            tran.Add(seq);
            tran.Add(fn);
            byte checksum = (byte)((terminal[0] + terminal[1] + aFn + seq + fn) & 0xff);
            tran.Add(checksum);
            tran.Add(0xdd);
            tran.Add(0x66);
            return tran.ToArray();
        }

        // clear memory
        private static void ClearMemory()
        {
            // A full collection runs first, then the code waits for finalizers so that objects
            // they release are reclaimed before the working set is trimmed.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // Passing -1 for both sizes asks Windows to remove as many pages as it can from the
            // process working set. This call is made only on NT-family platforms.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }

        }


        /// <summary>
        /// Timer callback that runs ClearMemory on every elapsed interval.
        /// </summary>
        private void clearMemoryTimerHandler(object source, System.Timers.ElapsedEventArgs e)
        {
            ClearMemory();
        }

        /// <summary>
        /// Counts timer ticks in currentSecond. Every fourth tick (4, 8, 12, and so on) starts a
        /// connection check.
        /// </summary>
        private void secondTimerHandler(object source, System.Timers.ElapsedEventArgs e)
        {
            currentSecond++;
            // A local copy is captured, so the new thread sees the tick value from when it was
            // started even if currentSecond advances before the thread runs.
            long tempSecond = currentSecond;
            if (tempSecond % 4 == 0)//4 seconds check once alive
            {
                //add isconnet thread
                Thread t = new Thread(() => CheckConnectThread(tempSecond));
                // Each check runs on its own thread, so the timer callback returns without waiting
                // for locker_mEventCount.
                t.Start();

            }
        }

        /// <summary>
        /// mEventCount and mEventCreateSecond are parallel lists indexed together and read under
        /// locker_mEventCount. Each entry gets a window of more than 20 seconds: an entry with no
        /// counted events when its window expires is removed, and otherwise its count and start
        /// time are reset for a new window.
        /// </summary>
        private void CheckConnectThread(long time)
        {
            lock (locker_mEventCount)
            {
                for (int i = 0, count = mEventCount.Count; i < count; i++)
                {
                    // For example, for an entry created at second 100 and checked at 124, 124-100
                    // = 24 > 20: a count of 0 gets it removed, while a count of 3 is reset. The
                    // count is then rechecked about 20 seconds later.
                    if (mEventCount[i] < 1 && time - mEventCreateSecond[i] > 20)
                    {

                        // Removal is posted to the UI context with the index and happens later.
                        // The loop stops at the first expired idle entry, so at most one entry is
                        // removed per check.
                        _syncContext.Post(RemoveIpText, i);
                        break;
                    }
                    else
                    {
                        if (time - mEventCreateSecond[i] > 20)
                        {
                            mEventCount[i] = 0;
                            // The new window starts at the current value of currentSecond, which
                            // can be later than the time this check was started with.
                            mEventCreateSecond[i] = currentSecond;
                        }
                    }
                }
            }
        }


        //send command end


        private byte[] intTo2Bytes(int value)
        {
            // Returns the value's low 16 bits, low byte first. For example, 300 = 0x012C gives
            // {0x2C, 0x01}, and anything above 0xFFFF loses its higher bits.
            var src = new byte[2];
            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)(value & 0xFF);
            return src;
        }

        private void groupBox_rr_Enter(object sender, EventArgs e)
        {

        }
    }
}
