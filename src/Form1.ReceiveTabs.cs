/*
 * Turns reply packets from the device into the state of the settings tabs on the main form. Each
 * handler first checks the packet length: 5 bytes for audio, 15 for function, 21 for waveform and
 * 12 for system. On a mismatch it sets the NAK entry of mEvent and stops; otherwise it sets the
 * ACK entry. Only when the matching tab page is selected does it parse the bytes with that tab's
 * data class and copy the result into the controls, so a reply for a hidden tab is acknowledged
 * but its contents are dropped. For every setting, a true BNotFunFlag entry disables that
 * setting's control group, and a false one enables the group and shows the reported value.
 * ProcessPIP only runs the PIP parser and touches neither the events nor the controls.
 */
using System.Windows.Forms;
using System.Threading;
using PCSet.DataClass;
using PCSet.DataClass.Client;

namespace PCSet
{
    public partial class Form1 : Form
    {
        //音訊處理程序
        #region ProcessAudio(aData)
        private void ProcessAudio(byte[] aData)
        {
            // Any length other than 5 is refused before parsing, so aAudio.Process below only ever
            // receives 5-byte input. A null aData would throw a NullReferenceException here when
            // Length is read.
            if (aData.Length != 5)
            {
                // NAK and ACK are separate entries of mEvent, indexed by cEventID values, so
                // whatever waits on them can tell a refused reply from an accepted one. After a
                // NAK the method returns and nothing on the form changes.
                mEvent[(int)cEventID.ResponeNAK].Set();
                return;
            }
            else
            {
                // The ACK is set before the tab check, so a correctly sized reply counts as
                // accepted even when its contents never reach the screen.
                mEvent[(int)cEventID.ResponeAck].Set();
            }
            //當系統視窗切到功能時才執行代置動作
            if (tabControl.SelectedTab == tabPage_audio)
            {
                // A new aAudio is built for every packet, so no parsed state carries over from one
                // reply to the next. These statements set control properties, so the method has to
                // run on the thread that owns the form's controls, as WinForms expects.
                aAudio theData = new aAudio();
                // The members of theData read below are read only after Process has run on the 5
                // bytes. Each BNotFunFlag entry is indexed by a cAudio value and decides whether
                // its group is disabled or updated.
                theData.Process(aData);

                //Bandle設定 事件處裡 進入設定狀態
                #region  Initial Bandle Event
                //Volume的設定
                if (!theData.BNotFunFlag[(int)cAudio.Volume])
                {
                    // Only the trackbar's Enabled state is tested, and it stands for the pair.
                    // Both controls are switched on together only when the trackbar is off, so a
                    // later reply that keeps the setting available does not touch Enabled again.
                    if (!trb_volume.Enabled)
                    {
                        trb_volume.Enabled = true;
                        nud_volume.Enabled = true;
                    }
                    // TrackBar and NumericUpDown both throw ArgumentOutOfRangeException when given
                    // a value outside their Minimum to Maximum range, so IVolume has to fit both.
                    // Both controls get the same number so they agree on screen. Assigning Value
                    // from code raises ValueChanged when the value changes, just as user input
                    // does.
                    trb_volume.Value = theData.IVolume;
                    nud_volume.Value = theData.IVolume;
                }
                else
                {
                    // When the setting is flagged off, the controls are only disabled. Their last
                    // values stay in place, greyed out, until a later reply enables them again.
                    if (trb_volume.Enabled)
                    {
                        trb_volume.Enabled = false;
                        nud_volume.Enabled = false;
                    }
                }

                //Level Meter
                if (!theData.BNotFunFlag[(int)cAudio.LevelMeter])
                {
                    // rbtn_lm1 stands for the pair: both buttons change Enabled together, and only
                    // when rbtn_lm1 is out of step with the flag.
                    if (!rbtn_lm1.Enabled)
                    {
                        rbtn_lm1.Enabled = true;
                        rbtn_lm2.Enabled = true;
                    }
                    // A boolean setting maps onto two buttons: true checks rbtn_lm2 and false
                    // checks rbtn_lm1, so exactly one assignment runs per reply. Setting Checked
                    // from code raises CheckedChanged when the state changes.
                    if (theData.BLevelMeter)
                    {
                        rbtn_lm2.Checked = true;
                    }
                    else
                    {
                        rbtn_lm1.Checked = true;
                    }
                }
                else
                {
                    // Disabling keeps whichever button of the pair was checked last, so the old
                    // level-meter choice stays visible while greyed out.
                    if (rbtn_lm1.Enabled)
                    {
                        rbtn_lm1.Enabled = false;
                        rbtn_lm2.Enabled = false;
                    }
                }

                //Audio Ch Bandle設定
                if (!theData.BNotFunFlag[(int)cAudio.AudioCh])
                {
                    // All eight channel buttons follow rbtn_ach1's Enabled state; if rbtn_ach1 is
                    // already on, none of the eight is touched.
                    if (!rbtn_ach1.Enabled)
                    {
                        rbtn_ach1.Enabled = true;
                        rbtn_ach2.Enabled = true;
                        rbtn_ach3.Enabled = true;
                        rbtn_ach4.Enabled = true;
                        rbtn_ach5.Enabled = true;
                        rbtn_ach6.Enabled = true;
                        rbtn_ach7.Enabled = true;
                        rbtn_ach8.Enabled = true;
                    }
                    //Audio Channel buttons
                    int iAchCount = 0;
                    // IAudioCh is read as a row of flags, one per button in order: element 0 maps
                    // to rbtn_ach1 and element 7 to rbtn_ach8. The foreach converts each element
                    // to sbyte, and only a value of exactly 1 selects a button.
                    foreach (sbyte audioCh in theData.IAudioCh)
                    {
                        // If several elements equal 1, each matching button gets Checked = true in
                        // turn, so the last one in array order is assigned last. If no element
                        // equals 1, no button is touched and the previous selection stays.
                        if (audioCh == 1)
                        {
                            // Positions past 7 match no case and are skipped, though the counter
                            // still counts them. Example: IAudioCh of {0,0,1,0,0,0,0,0} reaches
                            // case 2 on its third element and checks rbtn_ach3.
                            switch (iAchCount)
                            {
                                case 0:
                                    rbtn_ach1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_ach2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_ach3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_ach4.Checked = true;
                                    break;
                                case 4:
                                    rbtn_ach5.Checked = true;
                                    break;
                                case 5:
                                    rbtn_ach6.Checked = true;
                                    break;
                                case 6:
                                    rbtn_ach7.Checked = true;
                                    break;
                                case 7:
                                    rbtn_ach8.Checked = true;
                                    break;
                            }
                        }
                        // The counter advances for every element, not only for those equal to 1,
                        // so it always equals the current element's position in the array.
                        iAchCount++;
                    }
                }
                else
                {
                    //取消Audio Ch設定
                    if (rbtn_ach1.Enabled)
                    {
                        // The group is switched off only when rbtn_ach1 shows it is on; the
                        // selected channel button keeps its Checked state.
                        rbtn_ach1.Enabled = false;
                        rbtn_ach2.Enabled = false;
                        rbtn_ach3.Enabled = false;
                        rbtn_ach4.Enabled = false;
                        rbtn_ach5.Enabled = false;
                        rbtn_ach6.Enabled = false;
                        rbtn_ach7.Enabled = false;
                        rbtn_ach8.Enabled = false;
                    }
                }

                //Mute設定
                if (!theData.BNotFunFlag[(int)cAudio.Mute])
                {
                    // Same enable rule as the other pairs, with rbtn_mute1 as the button that is
                    // tested.
                    if (!rbtn_mute1.Enabled)
                    {
                        rbtn_mute1.Enabled = true;
                        rbtn_mute2.Enabled = true;
                    }
                    // BMute true checks rbtn_mute2 and false checks rbtn_mute1, so every accepted
                    // reply leaves one of the two assigned.
                    if (theData.BMute)
                    {
                        rbtn_mute2.Checked = true;
                    }
                    else
                    {
                        rbtn_mute1.Checked = true;
                    }

                }
                else
                {
                    // Disabling the mute pair leaves its last Checked state unchanged.
                    if (rbtn_mute1.Enabled)
                    {
                        rbtn_mute1.Enabled = false;
                        rbtn_mute2.Enabled = false;
                    }
                }
                #endregion
            }
        }
        #endregion

        //功能處理程序
        #region ProcessFunc(aData)
        private void ProcessFunc(byte[] aData)
        {
            // The function reply has to be exactly 15 bytes; any other length gets a NAK and
            // leaves the tab as it was.
            if (aData.Length != 15)
            {
                mEvent[(int)cEventID.ResponeNAK].Set();
                return;
            }
            else
            {
                // As in the audio handler, the ACK is set before the tab check, so acknowledgement
                // does not depend on which page the user is looking at.
                mEvent[(int)cEventID.ResponeAck].Set();
            }

            // A function reply that arrives while another tab is shown is acknowledged but never
            // parsed, so its settings are lost rather than queued.
            if (tabControl.SelectedTab == tabPage_function)
            {               
                // aFunc parses the 15 bytes. The flags read below are indexed by cFunction values,
                // and the one-hot arrays are read position by position.
                aFunc theData = new aFunc();
                theData.Process(aData);

                //Bandle設定 事件處裡 進入設定狀態
                #region Initial Bandle Event
                //Scan Mode
                if (!theData.BNotFunFlag[(int)cFunction.Scan])
                {
                    // The three scan buttons are enabled as a set only when rbtn_scan1 is off.
                    if (!rbtn_scan1.Enabled)
                    {
                        rbtn_scan1.Enabled = true;
                        rbtn_scan2.Enabled = true;
                        rbtn_scan3.Enabled = true;
                    }
                    int iScanCount = 0;
                    // IScan positions 0 to 2 map to rbtn_scan1 to rbtn_scan3, and later positions
                    // are ignored. Example: {0,1,0} checks rbtn_scan2.
                    foreach(sbyte Sc in theData.IScan)
                    {
                        if (Sc == 1)
                        {
                            switch (iScanCount)
                            {
                                case 0:
                                    rbtn_scan1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_scan2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_scan3.Checked = true;
                                    break;
                            }
                        }
                        iScanCount++;
                    }
                    // After the selection loop, rbtn_scan2's Enabled is overwritten by IPtoPable
                    // on every reply where Scan is available, whatever the enable block above did;
                    // IPtoPable must therefore be a bool. Because the loop runs first, rbtn_scan2
                    // can end up both checked and disabled.
                    rbtn_scan2.Enabled = theData.IPtoPable;
                }
                else
                {
                    // When Scan is flagged off, all three buttons are disabled, including
                    // rbtn_scan2, whatever IPtoPable was on an earlier reply.
                    if (rbtn_scan1.Enabled)
                    {
                        rbtn_scan1.Enabled = false;
                        rbtn_scan2.Enabled = false;
                        rbtn_scan3.Enabled = false;
                    }
                }

                //Aspect Ratio設定
                if (!theData.BNotFunFlag[(int)cFunction.AspectRatio])
                {
                    // The aspect-ratio pair is enabled together, with rbtn_ar1 tested for the
                    // current state.
                    if (!rbtn_ar1.Enabled)
                    {
                        rbtn_ar1.Enabled = true;
                        rbtn_ar2.Enabled = true;
                    }
                    int iArCount = 0;
                    // IAspectRatio index 0 checks rbtn_ar1 and index 1 checks rbtn_ar2; any
                    // further elements only advance the counter.
                    foreach (sbyte Ar in theData.IAspectRatio)
                    {
                        if (Ar == 1)
                        {
                            switch (iArCount)
                            {                                                                
                                case 0:
                                    rbtn_ar1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_ar2.Checked = true;
                                    break;
                            }
                        }
                        iArCount++;
                    }
                }
                else
                {
                    if (rbtn_ar1.Enabled)
                    {
                        rbtn_ar1.Enabled = false;
                        rbtn_ar2.Enabled = false;
                    }
                }

                //Check Field設定
                if (!theData.BNotFunFlag[(int)cFunction.CheckField])
                {
                    // The five check-field buttons follow rbtn_cf1's Enabled state as one group.
                    if (!rbtn_cf1.Enabled)
                    {
                        rbtn_cf1.Enabled = true;
                        rbtn_cf2.Enabled = true;
                        rbtn_cf3.Enabled = true;
                        rbtn_cf4.Enabled = true;
                        rbtn_cf5.Enabled = true;
                    }
                    int iCfCount = 0;
                    // ICheckField positions 0 to 4 select rbtn_cf1 to rbtn_cf5. Example:
                    // {0,0,0,0,1} reaches case 4 and checks rbtn_cf5.
                    foreach (sbyte Cf in theData.ICheckField)
                    {
                        if (Cf == 1)
                        {
                            switch (iCfCount)
                            {
                                case 0:
                                    rbtn_cf1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_cf2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_cf3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_cf4.Checked = true;
                                    break;
                                case 4:
                                    rbtn_cf5.Checked = true;
                                    break;
                            }
                        }
                        iCfCount++;
                    }
                }
                else
                {
                    if (rbtn_cf1.Enabled)
                    {
                        rbtn_cf1.Enabled = false;
                        rbtn_cf2.Enabled = false;
                        rbtn_cf3.Enabled = false;
                        rbtn_cf4.Enabled = false;
                        rbtn_cf5.Enabled = false;
                    }
                }

                //Horiz Vertic Delay設定
                if (!theData.BNotFunFlag[(int)cFunction.HVDelay])
                {
                    // The four delay buttons are enabled together when rbtn_hvd1 is off.
                    if (!rbtn_hvd1.Enabled)
                    {
                        rbtn_hvd1.Enabled = true;
                        rbtn_hvd2.Enabled = true;
                        rbtn_hvd3.Enabled = true;
                        rbtn_hvd4.Enabled = true;
                    }
                    int iHvdCount = 0;
                    // IHVDelay positions 0 to 3 map to rbtn_hvd1 to rbtn_hvd4. Example: a 1 at
                    // index 1 checks rbtn_hvd2, and an array with no 1 keeps the earlier choice.
                    foreach (sbyte Hvd in theData.IHVDelay)
                    {
                        if (Hvd == 1)
                        {
                            switch (iHvdCount)
                            {                                
                                case 0:
                                    rbtn_hvd1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_hvd2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_hvd3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_hvd4.Checked = true;
                                    break;
                            }
                        }
                        iHvdCount++;
                    }
                }
                else
                {
                    if (rbtn_hvd1.Enabled)
                    {
                        rbtn_hvd1.Enabled = false;
                        rbtn_hvd2.Enabled = false;
                        rbtn_hvd3.Enabled = false;
                        rbtn_hvd4.Enabled = false;
                    }
                }

                //Freeze
                if (!theData.BNotFunFlag[(int)cFunction.Freeze])
                {
                    if (!rbtn_fz1.Enabled)
                    {
                        rbtn_fz1.Enabled = true;
                        rbtn_fz2.Enabled = true;
                    }
                    // BFreeze true checks rbtn_fz2 and false checks rbtn_fz1.
                    if (theData.BFreeze)
                    {
                        rbtn_fz2.Checked = true;
                    }
                    else
                    {
                        rbtn_fz1.Checked = true;
                    }
                }
                else
                {
                    if (rbtn_fz1.Enabled)
                    {
                        rbtn_fz1.Enabled = false;
                        rbtn_fz2.Enabled = false;
                    }
                }

                //Underscan
                if (!theData.BNotFunFlag[(int)cFunction.Underscan])
                {
                    if (!rbtn_us1.Enabled)
                    {
                        rbtn_us1.Enabled = true;
                        rbtn_us2.Enabled = true;
                    }
                    // BUnderscan true checks rbtn_us2 and false checks rbtn_us1; the pair was
                    // enabled above if it was off.
                    if (theData.BUnderscan)
                    {
                        rbtn_us2.Checked = true;
                    }
                    else
                    {
                        rbtn_us1.Checked = true;
                    }
                }
                else
                {
                    if (rbtn_us1.Enabled)
                    {
                        rbtn_us1.Enabled = false;
                        rbtn_us2.Enabled = false;
                    }
                }

                //Zoom
                if (!theData.BNotFunFlag[(int)cFunction.Zoom])
                {
                    // All nine zoom buttons are switched on together, keyed on rbtn_zoom1.
                    if (!rbtn_zoom1.Enabled)
                    {
                        rbtn_zoom1.Enabled = true;
                        rbtn_zoom2.Enabled = true;
                        rbtn_zoom3.Enabled = true;
                        rbtn_zoom4.Enabled = true;
                        rbtn_zoom5.Enabled = true;
                        rbtn_zoom6.Enabled = true;
                        rbtn_zoom7.Enabled = true;
                        rbtn_zoom8.Enabled = true;
                        rbtn_zoom9.Enabled = true;
                    }
                    int iZoomCount = 0;
                    // IZOOM positions 0 to 8 map to rbtn_zoom1 to rbtn_zoom9. Example: a 1 at
                    // index 4 checks rbtn_zoom5, and a tenth element would match no case.
                    foreach (sbyte ZOOM in theData.IZOOM)
                    {
                        if (ZOOM == 1)
                        {
                            switch (iZoomCount)
                            {
                                case 0:
                                    rbtn_zoom1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_zoom2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_zoom3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_zoom4.Checked = true;
                                    break;
                                case 4:
                                    rbtn_zoom5.Checked = true;
                                    break;
                                case 5:
                                    rbtn_zoom6.Checked = true;
                                    break;
                                case 6:
                                    rbtn_zoom7.Checked = true;
                                    break;
                                case 7:
                                    rbtn_zoom8.Checked = true;
                                    break;
                                case 8:
                                    rbtn_zoom9.Checked = true;
                                    break;
                            }
                        }
                        iZoomCount++;
                    }
                }
                else
                {
                    if (rbtn_zoom1.Enabled)
                    {
                        rbtn_zoom1.Enabled = false;
                        rbtn_zoom2.Enabled = false;
                        rbtn_zoom3.Enabled = false;
                        rbtn_zoom4.Enabled = false;
                        rbtn_zoom5.Enabled = false;
                        rbtn_zoom6.Enabled = false;
                        rbtn_zoom7.Enabled = false;
                        rbtn_zoom8.Enabled = false;
                        rbtn_zoom9.Enabled = false;
                    }
                }

                //Anamorphic
                if (!theData.BNotFunFlag[(int)cFunction.Anamorphic])
                {
                    // Six anamorphic buttons share one enable switch, tested on rbtn_anap1.
                    if (!rbtn_anap1.Enabled)
                    {
                        rbtn_anap1.Enabled = true;
                        rbtn_anap2.Enabled = true;
                        rbtn_anap3.Enabled = true;
                        rbtn_anap4.Enabled = true;
                        rbtn_anap5.Enabled = true;
                        rbtn_anap6.Enabled = true;
                    }
                    int iAnapCount = 0;
                    // rbtn_anap1 is checked before the loop on every reply, so it remains the
                    // selection whenever no later case matches.
                    rbtn_anap1.Checked = true;
                    // Unlike the other groups, this mapping starts at index 2: index 2 selects
                    // rbtn_anap2 up to index 6 selecting rbtn_anap6, and indexes 0 and 1 have no
                    // case. Example: {1,0,0,0,0,0,0} leaves rbtn_anap1 checked, while
                    // {0,0,0,1,0,0,0} checks rbtn_anap3.
                    foreach (sbyte Anap in theData.IAnamorphic)
                    {
                        if (Anap == 1)
                        {
                            switch (iAnapCount)
                            {
                                case 2:
                                    rbtn_anap2.Checked = true;
                                    break;
                                case 3:
                                    rbtn_anap3.Checked = true;
                                    break;
                                case 4:
                                    rbtn_anap4.Checked = true;
                                    break;
                                case 5:
                                    rbtn_anap5.Checked = true;
                                    break;
                                case 6:
                                    rbtn_anap6.Checked = true;
                                    break;
                            }
                        }
                        // The counter still runs for positions 0 and 1, which keeps index 2 lined
                        // up with rbtn_anap2.
                        iAnapCount++;
                    }
                }
                else
                {
                    if (rbtn_anap1.Enabled)
                    {
                        rbtn_anap1.Enabled = false;
                        rbtn_anap2.Enabled = false;
                        rbtn_anap3.Enabled = false;
                        rbtn_anap4.Enabled = false;
                        rbtn_anap5.Enabled = false;
                        rbtn_anap6.Enabled = false;
                    }
                }

                //Image Flip
                if (!theData.BNotFunFlag[(int)cFunction.ImageFlip])
                {
                    // The four flip buttons are enabled as one group, keyed on rbtn_imgf1.
                    if (!rbtn_imgf1.Enabled)
                    {
                        rbtn_imgf1.Enabled = true;
                        rbtn_imgf2.Enabled = true;
                        rbtn_imgf3.Enabled = true;
                        rbtn_imgf4.Enabled = true;
                    }
                    int iImgFCount = 0;
                    // IImageFlip positions 0 to 3 select rbtn_imgf1 to rbtn_imgf4. Example:
                    // {0,0,1,0} checks rbtn_imgf3.
                    foreach (sbyte ImgF in theData.IImageFlip)
                    {
                        if (ImgF == 1)
                        {
                            switch (iImgFCount)
                            {
                                case 0:
                                    rbtn_imgf1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_imgf2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_imgf3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_imgf4.Checked = true;
                                    break;
                            }
                        }
                        iImgFCount++;
                    }
                }
                else
                {
                    if (rbtn_imgf1.Enabled)
                    {
                        rbtn_imgf1.Enabled = false;
                        rbtn_imgf2.Enabled = false;
                        rbtn_imgf3.Enabled = false;
                        rbtn_imgf4.Enabled = false;
                    }
                }
                #endregion
            }//end if (tabControl.SelectedTab == tabPage_function)
        }
        #endregion

        //波形處理程序
        #region ProcessWaveform(aData)
        private void ProcessWaveform(byte[] aData)
        {
            // The waveform reply must be 21 bytes; any other length is refused with a NAK before
            // any parsing or UI work.
            if (aData.Length != 21)
            {
                mEvent[(int)cEventID.ResponeNAK].Set();
                return;
            }
            else
            {
                // The ACK is set whether or not the waveform tab is showing.
                mEvent[(int)cEventID.ResponeAck].Set();
            }

            //當系統視窗切到功能時才執行代置動作
            if (tabControl.SelectedTab == tabPage_waveform)
            {              
                // aWaveform parses the 21 bytes, and its flags are indexed by cWaveform values.
                // The groups below are updated in a fixed order, each independent of the others.
                aWaveform theData = new aWaveform();
                theData.Process(aData);

                //Bandle設定 事件處裡 進入設定狀態
                #region Initial Bandle Event
                //Waveform設定
                if (!theData.BNotFunFlag[(int)cWaveform.Waveform])
                {
                    // The enable group is rbtn_wf1, rbtn_wf3, rbtn_wf4 and rbtn_wf5; no rbtn_wf2
                    // is touched anywhere in this method.
                    if (!rbtn_wf1.Enabled)
                    {
                        rbtn_wf1.Enabled = true;
                        rbtn_wf3.Enabled = true;
                        rbtn_wf4.Enabled = true;
                        rbtn_wf5.Enabled = true;
                    }
                    int iWfCount = 0;
                    // IWavefrom is read by position like the other one-hot arrays, but two
                    // positions share a button.
                    foreach (sbyte Wf in theData.IWavefrom)
                    {
                        if (Wf == 1)
                        {
                            switch (iWfCount)
                            {
                                // Cases 0 and 1 fall through to the same assignment, so a 1 at
                                // either position checks rbtn_wf1. Position 2 checks rbtn_wf3, 3
                                // checks rbtn_wf4 and 4 checks rbtn_wf5. Example: {0,1,0,0,0}
                                // checks rbtn_wf1.
                                case 0:
                                case 1:
                                    rbtn_wf1.Checked = true;
                                    break;
                                case 2:
                                    rbtn_wf3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_wf4.Checked = true;
                                    break;
                                case 4:
                                    rbtn_wf5.Checked = true;
                                    break;
                            }
                        }
                        iWfCount++;
                    }
                }
                else
                {
                    if (rbtn_wf1.Enabled)
                    {
                        rbtn_wf1.Enabled = false;
                        rbtn_wf3.Enabled = false;
                        rbtn_wf4.Enabled = false;
                        rbtn_wf5.Enabled = false;
                    }
                }

                //Histogram設定
                if (!theData.BNotFunFlag[(int)cWaveform.Histogram])
                {
                    // Only rbtn_hg2 has its Enabled state switched here. rbtn_hg1 is never enabled
                    // or disabled in this method, yet the loop below can still check it.
                    if (!rbtn_hg2.Enabled)
                    {
                        rbtn_hg2.Enabled = true;
                    }
                    int ihgCount = 0;
                    // IHistogram index 0 checks rbtn_hg1 and index 1 checks rbtn_hg2. Example:
                    // {1,0} checks rbtn_hg1 whatever rbtn_hg1's Enabled state is.
                    foreach (sbyte Hg in theData.IHistogram)
                    {
                        if (Hg == 1)
                        {
                            switch (ihgCount)
                            {
                                case 0:
                                    rbtn_hg1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_hg2.Checked = true;
                                    break;
                            }
                        }
                        ihgCount++;
                    }
                }
                else
                {
                    // Flagging Histogram off disables rbtn_hg2 alone; rbtn_hg1 keeps its current
                    // state.
                    if (rbtn_hg2.Enabled)
                    {
                        rbtn_hg2.Enabled = false;
                    }
                }//end if Hg setting

                //Peaking設定
                if (!theData.BNotFunFlag[(int)cWaveform.Peaking])
                {
                    if (!rbtn_pk1.Enabled)
                    {
                        rbtn_pk1.Enabled = true;
                        rbtn_pk2.Enabled = true;
                    }
                    // BPeaking true checks rbtn_pk2 and false checks rbtn_pk1.
                    if (theData.BPeaking)
                    {
                        rbtn_pk2.Checked = true;
                    }
                    else
                    {
                        rbtn_pk1.Checked = true;
                    }

                }
                else
                {
                    if (rbtn_pk1.Enabled)
                    {
                        rbtn_pk1.Enabled = false;
                        rbtn_pk2.Enabled = false;
                    }
                }

                //Peaking Color
                if (!theData.BNotFunFlag[(int)cWaveform.PeakingColor])
                {
                    // The four peaking-colour buttons are enabled together when rbtn_pc1 is off.
                    if (!rbtn_pc1.Enabled)
                    {
                        rbtn_pc1.Enabled = true;
                        rbtn_pc2.Enabled = true;
                        rbtn_pc3.Enabled = true;
                        rbtn_pc4.Enabled = true;
                    }
                    int iPcCount = 0;
                    // IPeakingColor positions 0 to 3 map to rbtn_pc1 to rbtn_pc4. Example:
                    // {0,0,0,1} checks rbtn_pc4.
                    foreach (sbyte Pc in theData.IPeakingColor)
                    {
                        if (Pc == 1)
                        {
                            switch (iPcCount)
                            {
                                case 0:
                                    rbtn_pc1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_pc2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_pc3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_pc4.Checked = true;
                                    break;
                            }
                        }
                        iPcCount++;
                    }
                }
                else
                {
                    if (rbtn_pc1.Enabled)
                    {
                        rbtn_pc1.Enabled = false;
                        rbtn_pc2.Enabled = false;
                        rbtn_pc3.Enabled = false;
                        rbtn_pc4.Enabled = false;
                    }
                }

                //Peaking Level設定
                if (!theData.BNotFunFlag[(int)cWaveform.PeakingLevel])
                {
                    // The peaking-level trackbar and up-down pair is enabled as a unit, keyed on
                    // the trackbar.
                    if (!trb_peakinglevel.Enabled)
                    {
                        trb_peakinglevel.Enabled = true;
                        nud_peakinglevel.Enabled = true;
                    }
                    // IPeakingLevel has to lie inside both controls' Minimum to Maximum range, or
                    // the Value setters throw and the remaining groups in this reply are not
                    // updated.
                    trb_peakinglevel.Value = theData.IPeakingLevel;
                    nud_peakinglevel.Value = theData.IPeakingLevel;
                }
                else
                {
                    if (trb_peakinglevel.Enabled)
                    {
                        trb_peakinglevel.Enabled = false;
                        nud_peakinglevel.Enabled = false;
                    }
                }

                //False Color設定
                if (!theData.BNotFunFlag[(int)cWaveform.FalseColor])
                {
                    // The five false-colour buttons follow rbtn_fc1's Enabled state.
                    if (!rbtn_fc1.Enabled)
                    {
                        rbtn_fc1.Enabled = true;
                        rbtn_fc2.Enabled = true;
                        rbtn_fc3.Enabled = true;
                        rbtn_fc4.Enabled = true;
                        rbtn_fc5.Enabled = true;
                    }
                    int iFcCount = 0;
                    // IFalseColor positions 0 to 4 select rbtn_fc1 to rbtn_fc5. Example: a 1 at
                    // index 2 checks rbtn_fc3.
                    foreach (sbyte Fc in theData.IFalseColor)
                    {
                        if (Fc == 1)
                        {
                            switch (iFcCount)
                            {
                                case 0:
                                    rbtn_fc1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_fc2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_fc3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_fc4.Checked = true;
                                    break;
                                case 4:
                                    rbtn_fc5.Checked = true;
                                    break;
                            }
                        }
                        iFcCount++;
                    }
                }
                else
                {
                    if (rbtn_fc1.Enabled)
                    {
                        rbtn_fc1.Enabled = false;
                        rbtn_fc2.Enabled = false;
                        rbtn_fc3.Enabled = false;
                        rbtn_fc4.Enabled = false;
                        rbtn_fc5.Enabled = false;
                    }
                }

                //Exposure設定
                if (!theData.BNotFunFlag[(int)cWaveform.Exposure])
                {
                    if (!rbtn_exp1.Enabled)
                    {
                        rbtn_exp1.Enabled = true;
                        rbtn_exp2.Enabled = true;
                    }
                    // BExposure true checks rbtn_exp2 and false checks rbtn_exp1.
                    if (theData.BExposure)
                    {
                        rbtn_exp2.Checked = true;
                    }
                    else
                    {
                        rbtn_exp1.Checked = true;
                    }
                }
                else
                {
                    if (rbtn_exp1.Enabled)
                    {
                        rbtn_exp1.Enabled = false;
                        rbtn_exp2.Enabled = false;
                    }
                }

                //Exposure Level設定
                if (!theData.BNotFunFlag[(int)cWaveform.ExposureLevel])
                {
                    if (!trb_exposurelevel.Enabled)
                    {
                        trb_exposurelevel.Enabled = true;
                        nud_exposurelevel.Enabled = true;
                    }
                    // As with the other sliders, IExposureLevel must fit both controls' ranges. A
                    // throw here would also skip the Timer Code, Colour Table, Vector,
                    // Transparency and Full Mode groups that follow.
                    trb_exposurelevel.Value = theData.IExposureLevel;
                    nud_exposurelevel.Value = theData.IExposureLevel;
                }
                else
                {
                    if (trb_exposurelevel.Enabled)
                    {
                        trb_exposurelevel.Enabled = false;
                        nud_exposurelevel.Enabled = false;
                    }
                }

                //Timer Code設定
                if (!theData.BNotFunFlag[(int)cWaveform.TimerCode])
                {
                    // The three timer-code buttons are enabled together, tested on rbtn_tc1.
                    if (!rbtn_tc1.Enabled)
                    {
                        rbtn_tc1.Enabled = true;
                        rbtn_tc2.Enabled = true;
                        rbtn_tc3.Enabled = true;
                    }
                    int iTcCount = 0;
                    // ITimerCode positions 0 to 2 map to rbtn_tc1 to rbtn_tc3, and positions past
                    // 2 are ignored.
                    foreach (sbyte Tc in theData.ITimerCode)
                    {
                        if (Tc == 1)
                        {
                            switch (iTcCount)
                            {
                                case 0:
                                    rbtn_tc1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_tc2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_tc3.Checked = true;
                                    break;
                            }
                        }
                        iTcCount++;
                    }
                }
                else
                {
                    if (rbtn_tc1.Enabled)
                    {
                        rbtn_tc1.Enabled = false;
                        rbtn_tc2.Enabled = false;
                        rbtn_tc3.Enabled = false;
                    }
                }

                //F. Color Table設定
                if (!theData.BNotFunFlag[(int)cWaveform.FColorTable])
                {
                    if (!rbtn_fct1.Enabled)
                    {
                        rbtn_fct1.Enabled = true;
                        rbtn_fct2.Enabled = true;
                    }
                    // BFColorTable true checks rbtn_fct2 and false checks rbtn_fct1.
                    if (theData.BFColorTable)
                    {
                        rbtn_fct2.Checked = true;
                    }
                    else
                    {
                        rbtn_fct1.Checked = true;
                    }
                }
                else
                {
                    if (rbtn_fct1.Enabled)
                    {
                        rbtn_fct1.Enabled = false;
                        rbtn_fct2.Enabled = false;
                    }
                }

                //Vector Center
                if (!theData.BNotFunFlag[(int)cWaveform.Vector])
                {
                    if (!rbtn_vct1.Enabled)
                    {
                        rbtn_vct1.Enabled = true;
                        rbtn_vct2.Enabled = true;
                    }
                    // BVector true checks rbtn_vct2 and false checks rbtn_vct1.
                    if (theData.BVector)
                    {
                        rbtn_vct2.Checked = true;
                    }
                    else
                    {
                        rbtn_vct1.Checked = true;
                    }
                }
                else
                {
                    if (rbtn_vct1.Enabled)
                    {
                        rbtn_vct1.Enabled = false;
                        rbtn_vct2.Enabled = false;
                    }
                }

                //Transparency
                if (!theData.BNotFunFlag[(int)cWaveform.Transparency])
                {
                    // The transparency trio is enabled as one group when rbtn_tran1 is off.
                    if (!rbtn_tran1.Enabled)
                    {
                        rbtn_tran1.Enabled = true;
                        rbtn_tran2.Enabled = true;
                        rbtn_tran3.Enabled = true;
                    }
                    int iTranCount = 0;
                    // ITransparency positions 0 to 2 select rbtn_tran1 to rbtn_tran3. Example:
                    // {1,0,0} checks rbtn_tran1.
                    foreach (sbyte Tran in theData.ITransparency)
                    {
                        if (Tran == 1)
                        {
                            switch (iTranCount)
                            {
                                case 0:
                                    rbtn_tran1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_tran2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_tran3.Checked = true;
                                    break;
                            }
                        }
                        iTranCount++;
                    }
                }
                else
                {
                    if (rbtn_tran1.Enabled)
                    {
                        rbtn_tran1.Enabled = false;
                        rbtn_tran2.Enabled = false;
                        rbtn_tran3.Enabled = false;
                    }
                }

                //Full Mode
                if (!theData.BNotFunFlag[(int)cWaveform.FullMode])
                {
                    // The five full-mode buttons share one enable switch, keyed on rbtn_fmd1.
                    if (!rbtn_fmd1.Enabled)
                    {
                        rbtn_fmd1.Enabled = true;
                        rbtn_fmd2.Enabled = true;
                        rbtn_fmd3.Enabled = true;
                        rbtn_fmd4.Enabled = true;
                        rbtn_fmd5.Enabled = true;
                    }
                    int iFmCount = 0;
                    // IFullMode positions 0 to 4 map to rbtn_fmd1 to rbtn_fmd5. Example:
                    // {0,0,0,0,1} checks rbtn_fmd5.
                    foreach (sbyte Fm in theData.IFullMode)
                    {
                        if (Fm == 1)
                        {
                            switch (iFmCount)
                            {
                                case 0:
                                    rbtn_fmd1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_fmd2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_fmd3.Checked = true;
                                    break;
                                case 3:
                                    rbtn_fmd4.Checked = true;
                                    break;
                                case 4:
                                    rbtn_fmd5.Checked = true;
                                    break;
                            }
                        }
                        iFmCount++;
                    }
                }
                else
                {
                    if (rbtn_fmd1.Enabled)
                    {
                        rbtn_fmd1.Enabled = false;
                        rbtn_fmd2.Enabled = false;
                        rbtn_fmd3.Enabled = false;
                        rbtn_fmd4.Enabled = false;
                        rbtn_fmd5.Enabled = false;
                    }
                }
                #endregion
            }
        }
        #endregion

        //系統處理程序
        #region ProcessSystem(aData)
        private void ProcessSystem(byte[] aData)
        {
            // The system reply must be exactly 12 bytes; a NAK is set and the method returns for
            // any other length.
            if (aData.Length != 12)
            {
                mEvent[(int)cEventID.ResponeNAK].Set();
                return;
            }
            else
            {
                // As in the other handlers, acceptance is signalled before the tab check.
                mEvent[(int)cEventID.ResponeAck].Set();
            }

            //當系統視窗切到功能時才執行代置動作
            if (tabControl.SelectedTab == tabPage_system)
            {
                // aSysterm parses the 12 bytes only while the system tab is selected. Its flags
                // are indexed by cSysterm values.
                aSysterm theData = new aSysterm();
                theData.Process(aData);
                               
                //Bandle設定 事件處裡 進入設定狀態
                #region Initial Bandle Event
                //Language
                if (!theData.BNotFunFlag[(int)cSysterm.Language])
                {
                    // The language pair is enabled together, with rbtn_lang1 tested.
                    if (!rbtn_lang1.Enabled)
                    {
                        rbtn_lang1.Enabled = true;
                        rbtn_lang2.Enabled = true;
                    }
                    int iLangCount = 0;
                    // ILanguage index 0 checks rbtn_lang1 and index 1 checks rbtn_lang2. An array
                    // with no element equal to 1 leaves the current language button as it was.
                    foreach(sbyte lang in theData.ILanguage)
                    {
                        if (lang == 1)
                        {
                            switch (iLangCount)
                            {
                                case 0:
                                    rbtn_lang1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_lang2.Checked = true;
                                    break;
                            }
                        }
                        iLangCount++;
                    }
                }
                else
                {
                    if (rbtn_lang1.Enabled)
                    {
                        rbtn_lang1.Enabled = false;
                        rbtn_lang2.Enabled = false;
                    }
                }

                //Color Bar
                if (!theData.BNotFunFlag[(int)cSysterm.ColorBar])
                {
                    // The three colour-bar buttons follow rbtn_cb1's Enabled state.
                    if (!rbtn_cb1.Enabled)
                    {
                        rbtn_cb1.Enabled = true;
                        rbtn_cb2.Enabled = true;
                        rbtn_cb3.Enabled = true;
                    }
                    int iCbCount = 0;
                    // IColorBar positions 0 to 2 select rbtn_cb1 to rbtn_cb3. Example: {0,0,1}
                    // checks rbtn_cb3.
                    foreach (sbyte Cb in theData.IColorBar)
                    {
                        if (Cb == 1)
                        {
                            switch (iCbCount)
                            {
                                case 0:
                                    rbtn_cb1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_cb2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_cb3.Checked = true;
                                    break;
                            }
                        }
                        iCbCount++;
                    }
                }
                else
                {
                    if (rbtn_cb1.Enabled)
                    {
                        rbtn_cb1.Enabled = false;
                        rbtn_cb2.Enabled = false;
                        rbtn_cb3.Enabled = false;
                    }
                }

                //BackLight設定
                if (!theData.BNotFunFlag[(int)cSysterm.BackLight])
                {
                    // The backlight slider and up-down are switched on as a pair, keyed on the
                    // trackbar.
                    if (!trb_backlight.Enabled)
                    {
                        trb_backlight.Enabled = true;
                        nud_backlight.Enabled = true;
                    }
                    // TrackBar.Value takes an int, which the byte widens to. The NumericUpDown takes the
                    // value directly. IBackLight has to fit both controls' ranges, or the setter
                    // throws.
                    trb_backlight.Value = theData.IBackLight;
                    nud_backlight.Value = theData.IBackLight;
                }
                else
                {
                    if (trb_backlight.Enabled)
                    {
                        trb_backlight.Enabled = false;
                        nud_backlight.Enabled = false;
                    }
                }

                //OSD Timer設定
                if (!theData.BNotFunFlag[(int)cSysterm.OSDTimer])
                {
                    // The three OSD-timer buttons are enabled together when rbtn_osd1 is off.
                    if (!rbtn_osd1.Enabled)
                    {
                        rbtn_osd1.Enabled = true;
                        rbtn_osd2.Enabled = true;
                        rbtn_osd3.Enabled = true;
                    }
                    int iOsdCount = 0;
                    // IOSDTimer positions 0 to 2 map to rbtn_osd1 to rbtn_osd3. Example: a 1 at
                    // index 1 checks rbtn_osd2.
                    foreach (sbyte Osd in theData.IOSDTimer)
                    {
                        if (Osd == 1)
                        {
                            switch (iOsdCount)
                            {
                                case 0:
                                    rbtn_osd1.Checked = true;
                                    break;
                                case 1:
                                    rbtn_osd2.Checked = true;
                                    break;
                                case 2:
                                    rbtn_osd3.Checked = true;
                                    break;
                            }
                        }
                        iOsdCount++;
                    }
                }
                else
                {
                    if (rbtn_osd1.Enabled)
                    {
                        rbtn_osd1.Enabled = false;
                        rbtn_osd2.Enabled = false;
                        rbtn_osd3.Enabled = false;
                    }
                }
                #endregion
            }
        }
        #endregion

        //PIP處理程序
        private void ProcessPIP(byte[] aData)
        {
            // The PIP reply skips the steps the other handlers take: there is no length check, no
            // ACK or NAK on mEvent and no tab check. A fresh aPIP parses aData and is then
            // discarded, so nothing on the form changes here.
            new aPIP().Process(aData);
        }
    }
}
