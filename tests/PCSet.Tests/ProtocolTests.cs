/*
 * Checks the frame rules alone: ProtocolPack.getValues on frames built by FakeMonitor.Frame, and
 * the form's private frame builders and block decoders reached through the fixture's Call. These
 * tests only check return values, so they skip the Reset that JobTests runs.
 */
using System.Linq;
using PCSet.Properties;
using Xunit;

namespace PCSet.Tests
{
    /// <summary>
    /// The frame rules the jobs rest on: the check of a received frame, the frames the form
    /// builds, and the decoding of the signal and class blocks.
    /// </summary>
    [Collection("form")]
    public class ProtocolTests
    {
        readonly FormFixture fx;

        public ProtocolTests(FormFixture fixture)
        {
            fx = fixture;
        }

        [Fact]
        public void GetValuesTakesAGoodFrame()
        {
            ProtocolPack pro = new ProtocolPack();
            // aAFN, aFN and aData must come back as the frame was built.
            Assert.True(pro.getValues(FakeMonitor.Frame(0x03, 0x11, 1, 2, 3, 4, 5)));
            Assert.Equal(0x03, pro.aAFN);
            Assert.Equal(0x11, pro.aFN);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, pro.aData);
            Assert.True(pro.getValues(FakeMonitor.Frame(0x00, 0x00)));
            // A frame with no payload gives aData one zero byte, not an empty array.
            Assert.Equal(new byte[1], pro.aData);
        }

        [Theory]
        [InlineData(0)]   // head
        [InlineData(2)]   // length
        [InlineData(14)]  // checksum
        [InlineData(15)]  // tail
        public void GetValuesRefusesABrokenFrame(int index)
        {
            byte[] frame = FakeMonitor.Frame(0x03, 0x11, 1, 2, 3, 4, 5);
            // Each case raises one byte by one: the head, the low length byte, the checksum at 14
            // (nine head bytes plus five payload bytes) or the tail.
            frame[index]++;
            Assert.False(new ProtocolPack().getValues(frame));
            // Ten bytes is shorter than any frame, so a cut frame is refused even when the changed
            // byte lies past the cut.
            Assert.False(new ProtocolPack().getValues(frame.Take(10).ToArray()));
        }

        [Fact]
        public void FramesTheFormBuildsPassTheCheck()
        {
            // Large terminal bytes, so the sums of the payload-free frames pass 255 too.
            byte[] terminal = { 0xFF, 0x01 };
            byte[] payload = Enumerable.Range(200, 20).Select(i => (byte)i).ToArray();
            // Call picks the overload by argument count and types: frames with a payload at even
            // indices, payload-free frames at odd ones.
            byte[][] frames =
            {
                (byte[])fx.Call("ProcessTranPack", payload, terminal, (byte)0x04, (byte)0x10, (byte)0x0F),
                (byte[])fx.Call("ProcessTranPack", terminal, (byte)0x03, (byte)0x10, (byte)0x14),
                (byte[])fx.Call("ProcessTranPackWithTail", payload, terminal, (byte)0x04, (byte)0x10, (byte)0x0F),
                (byte[])fx.Call("ProcessTranPackWithTail", terminal, (byte)0x01, (byte)0x10, (byte)0x01),
            };
            // The WithTail builders add 0x66 after the frame; it is cut off before the check.
            Assert.Equal(0x66, frames[2].Last());
            Assert.Equal(0x66, frames[3].Last());
            for (int i = 0; i < frames.Length; i++)
            {
                ProtocolPack pro = new ProtocolPack();
                Assert.True(pro.getValues(i < 2 ? frames[i] : frames[i].Take(frames[i].Length - 1).ToArray()));
                // The payload 200 to 219 sums to 4190, so the checksum must wrap mod 256;
                // payload-free frames read back as one zero byte.
                Assert.Equal(i % 2 == 0 ? payload : new byte[1], pro.aData);
            }
        }

        [Fact]
        public void CurrentSignalFormatReadsTheSignalBlock()
        {
            // Width and height are little-endian, 0x0780 is 1920 and 0x0438 is 1080; the third
            // value is the fifth byte shifted right by three, 7 from 0x3B and 16 from 0x81.
            Assert.Equal(new[] { 1, 2, 7, 1920, 1080 }, (int[])fx.Call("CurrentSignalFormat", new byte[] { 0x80, 0x07, 0x38, 0x04, 0x3B }));
            Assert.Equal(new[] { 1, 0, 16, 720, 576 }, (int[])fx.Call("CurrentSignalFormat", new byte[] { 0xD0, 0x02, 0x40, 0x02, 0x81 }));
            // Clearing the low bit of the fifth byte, 0x3B to 0x3A, makes the first value 0.
            Assert.Equal(0, ((int[])fx.Call("CurrentSignalFormat", new byte[] { 0x80, 0x07, 0x38, 0x04, 0x3A }))[0]);
            // A four-byte block gives -1 as the first value.
            Assert.Equal(-1, ((int[])fx.Call("CurrentSignalFormat", new byte[] { 0x80, 0x07, 0x38, 0x04 }))[0]);
        }

        [Fact]
        public void ProductTypeNamesTheThreeClasses()
        {
            Assert.Equal(Resources.ProductType1, fx.Call("ProductType", new byte[] { 0 }).ToString());
            Assert.Equal(Resources.ProductType2, fx.Call("ProductType", new byte[] { 1 }).ToString());
            Assert.Equal(Resources.ProductType3, fx.Call("ProductType", new byte[] { 2 }).ToString());
            // The three resource strings are distinct and none is empty, so each class gets a name
            // of its own.
            Assert.Equal(3, new[] { Resources.ProductType1, Resources.ProductType2, Resources.ProductType3 }.Distinct().Count(s => !string.IsNullOrEmpty(s)));
            // A value of 3, or a two-byte block, falls back to "default".
            Assert.Equal("default", fx.Call("ProductType", new byte[] { 3 }).ToString());
            Assert.Equal("default", fx.Call("ProductType", new byte[] { 0, 1 }).ToString());
        }
    }
}
