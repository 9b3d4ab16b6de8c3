using PCSet.DataClass;
using PCSet.DataClass.Client;
using Xunit;

namespace PCSet.Tests
{
    /// <summary>
    /// Each data class's Process on a block as the monitor sends it, and on 0xff, which marks a
    /// function the monitor lacks.
    /// </summary>
    public class DataClassTests
    {
        static byte[] Block(byte fn)
        {
            // Picks the reply for one function code from the fixture's set of blocks.
            return FormFixture.Blocks(1920, 1080, 7, 40)[fn];
        }

        [Fact]
        public void PictureReadsValuesSelectionsAndTheGainOffsetMask()
        {
            aPicture pic = new aPicture();
            pic.Process(Block(0x0F));
            Assert.Equal(new byte[] { 40, 41, 42, 43, 44 }, new[] { pic.IBrightness, pic.IContrast, pic.ISaturation, pic.ITint, pic.ISharpness });
            Assert.Equal(1, pic.IHdmiEdid[1]);
            Assert.Equal(1, pic.IColorTempFlag[1]);
            Assert.Equal(1, pic.IHdrFlag[3]);
            Assert.Equal(new short[] { 255, 256, 257 }, new[] { pic.IRedOffest, pic.IGreenOffest, pic.IBlueOffest });
            Assert.True(pic.IRgbable);
            // With every byte valid, no function is marked missing.
            Assert.DoesNotContain(true, pic.BNotFunFlag);

            byte[] block = Block(0x0F);
            // 0xff in byte 0 must flag function 0 as missing, which is checked below.
            block[0] = 0xff;
            block[5] = 99;
            block[9] = 0x01;
            block[6] = 2;   // HDMI 2.0
            block[19] = 5;  // HDR user mode
            pic = new aPicture();
            pic.Process(block);
            Assert.Equal(1, pic.IHdmiEdid[2]);
            Assert.Equal(1, pic.IHdrFlag[5]);
            Assert.True(pic.BNotFunFlag[0]);
            Assert.False(pic.IRgbable);
            Assert.Equal(1, pic.IRgbRange[1]);
            // Mask 1: gains only, so the offsets (flags 11 to 13 in ProcessPicture) are missing.
            Assert.Equal(new[] { false, false, false, true, true, true }, new[] { pic.BNotFunFlag[8], pic.BNotFunFlag[9], pic.BNotFunFlag[10], pic.BNotFunFlag[11], pic.BNotFunFlag[12], pic.BNotFunFlag[13] });
            // The gains are still read when the offsets are masked out.
            Assert.Equal(130, pic.IBlueGain);
        }

        [Fact]
        public void MarkerReadsSelectionsAndUserBars()
        {
            aMarker mar = new aMarker();
            mar.Process(Block(0x10));
            Assert.True(mar.BCenterMarker);
            Assert.Equal(1, mar.IMarkerColor[2]);
            Assert.Equal(1, mar.IAspectMarker[3]);
            Assert.Equal(1, mar.ISafetyMarker[4]);
            Assert.Equal(5, mar.IMarkerMat);
            Assert.Equal(1, mar.IThickness[5]);
            Assert.Equal(new short[] { 100, 1920, 99, 1080 }, mar.IUserAspectMark);

            byte[] block = Block(0x10);
            block[3] = 0xff;
            block[6] = 1;   // bytes 6 and 7 give 0x0105, within 0x780
            mar = new aMarker();
            mar.Process(block);
            // 0xff in byte 3 flags function 2 alone, and its neighbours stay present.
            Assert.True(mar.BNotFunFlag[2]);
            Assert.False(mar.BNotFunFlag[1]);
            Assert.False(mar.BNotFunFlag[6]);
            // Changing bytes 6 and 7 this way leaves this bar at 1920.
            Assert.Equal(1920, mar.IUserAspectMark[1]);

            // A second reply on the same instance leaves one safety marker selected.
            block[5] = 2;
            // Process must clear the earlier selection at index 4 before marking index 2, or a
            // stale entry would show as a second marker.
            mar.Process(block);
            Assert.Equal(new sbyte[] { 0, 0, 1, 0, 0, 0, 0 }, mar.ISafetyMarker);
        }

        [Fact]
        public void SourceReadsTheSelectedSourceOrItsAbsence()
        {
            aSource src = new aSource();
            src.Process(new byte[] { 2, 0, 0, 0 });
            Assert.Equal(1, src.ISource[2]);
            // A plain source reply leaves DeSource all zero.
            Assert.Equal(new sbyte[2], src.DeSource);
            src = new aSource();
            // The same 0xff marker applies to the source function.
            src.Process(new byte[] { 0xff, 0, 0, 0 });
            Assert.True(src.BNotFunFlag[0]);
        }

        [Fact]
        public void AudioReadsEachFunctionOrItsAbsence()
        {
            aAudio audio = new aAudio();
            audio.Process(new byte[] { 40, 1, 2, 0, 1 });
            Assert.Equal(40, audio.IVolume);
            Assert.True(audio.BLevelMeter);
            Assert.Equal(new sbyte[] { 0, 0, 1, 0, 0, 0, 0, 0 }, audio.IAudioCh);
            Assert.True(audio.BMute);
            Assert.DoesNotContain(true, audio.BNotFunFlag);

            audio = new aAudio();
            // 0xff marks volume and channel missing, while a zero mute byte is a valid value and
            // not an absence.
            audio.Process(new byte[] { 0xff, 0, 0xff, 0, 0 });
            Assert.True(audio.BNotFunFlag[(int)cAudio.Volume]);
            Assert.True(audio.BNotFunFlag[(int)cAudio.AudioCh]);
            Assert.False(audio.BNotFunFlag[(int)cAudio.Mute]);
        }

        [Fact]
        public void FunctionReadsEachFunctionOrItsAbsence()
        {
            aFunc func = new aFunc();
            func.Process(new byte[] { 1, 0, 1, 0, 4, 0, 3, 0, 1, 0, 8, 0, 0, 6, 3 });
            Assert.Equal(1, func.IScan[1]);
            Assert.True(func.IPtoPable);
            Assert.Equal(1, func.IAspectRatio[1]);
            Assert.Equal(1, func.ICheckField[4]);
            Assert.Equal(1, func.IHVDelay[3]);
            Assert.True(func.BFreeze);
            Assert.False(func.BUnderscan);
            Assert.Equal(1, func.IZOOM[8]);
            Assert.Equal(1, func.IAnamorphic[6]);
            Assert.Equal(1, func.IImageFlip[3]);
            Assert.DoesNotContain(true, func.BNotFunFlag);

            func = new aFunc();
            // With byte 0 at 98, the test expects IScan[2] selected and IPtoPable false.
            func.Process(new byte[] { 98, 0, 0xff, 0, 0, 0, 0, 0, 0, 0xff, 0, 0, 0, 0, 0 });
            Assert.False(func.IPtoPable);
            Assert.Equal(1, func.IScan[2]);
            Assert.True(func.BNotFunFlag[(int)cFunction.AspectRatio]);
            Assert.True(func.BNotFunFlag[(int)cFunction.Underscan]);
            // Each 0xff flags only its own function, so zoom stays present.
            Assert.False(func.BNotFunFlag[(int)cFunction.Zoom]);
        }

        [Fact]
        public void WaveformReadsEachFunctionOrItsAbsence()
        {
            aWaveform wave = new aWaveform();
            wave.Process(Block(0x13));
            Assert.Equal(1, wave.IWavefrom[2]);
            Assert.Equal(1, wave.IHistogram[1]);
            Assert.True(wave.BPeaking);
            Assert.Equal(1, wave.IPeakingColor[1]);
            Assert.Equal(40, wave.IPeakingLevel);
            Assert.Equal(1, wave.IFalseColor[2]);
            Assert.True(wave.BExposure);
            Assert.Equal(60, wave.IExposureLevel);
            Assert.Equal(1, wave.ITimerCode[1]);
            Assert.True(wave.BFColorTable);
            Assert.True(wave.BVector);
            Assert.Equal(1, wave.ITransparency[2]);
            Assert.Equal(1, wave.IFullMode[0]);

            byte[] block = Block(0x13);
            // Only ExposureLevel is flagged, and Exposure stays present.
            block[13] = 0xff;
            // The last option of each list: 25%, user aspect, blue2, TC.
            block[3] = 3;
            block[5] = 8;
            block[8] = 7;
            block[14] = 3;
            wave = new aWaveform();
            wave.Process(block);
            Assert.True(wave.BNotFunFlag[(int)cWaveform.ExposureLevel]);
            Assert.False(wave.BNotFunFlag[(int)cWaveform.Exposure]);
            Assert.Equal(new sbyte[] { 1, 1, 1, 1 }, new[] { wave.IWaveformTrans[3], wave.IHistogram[8], wave.IPeakingColor[7], wave.ITimerCode[3] });
        }

        [Fact]
        public void SystemReadsEachFunctionOrItsAbsence()
        {
            aSysterm sys = new aSysterm();
            sys.Process(Block(0x14));
            Assert.Equal(1, sys.ILanguage[1]);
            Assert.Equal(1, sys.IColorBar[2]);
            Assert.Equal(40, sys.IBackLight);
            Assert.Equal(1, sys.IOSDTimer[1]);

            byte[] block = Block(0x14);
            // Only backlight is flagged, and the OSD timer in byte 10 is still read.
            block[9] = 0xff;
            block[3] = 3;   // white colour bar
            block[10] = 3;  // OSD timer 60 s
            sys = new aSysterm();
            sys.Process(block);
            Assert.True(sys.BNotFunFlag[(int)cSysterm.BackLight]);
            Assert.False(sys.BNotFunFlag[(int)cSysterm.OSDTimer]);
            Assert.Equal(1, sys.IColorBar[3]);
            Assert.Equal(1, sys.IOSDTimer[3]);
        }
    }
}
