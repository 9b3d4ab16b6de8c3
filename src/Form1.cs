/*
 * Runs a window that accepts TCP connections from devices, lists each connecting address in
 * lvw_ip, and queues command packets for a separate send thread. Server callbacks arrive on non-UI
 * threads. They bump counters with Interlocked, use _syncContext.Post to run list and label
 * updates on the UI thread, and hand each datagram to a new worker thread chosen by the packet's
 * type byte. The list view feeds two shared targets: the single selected address in mIpAddress and
 * the checked addresses in SendIPAddress, each changed under its own lock. Button handlers build
 * packets and append them to SendByteBuffer under locker_SendByteBuffer, while mEventCount and
 * mEventCreateSecond stay index-aligned with lvw_ip.Items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;

using Gimela.Net.Sockets;

namespace PCSet
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Imports the Win32 call that sets a process's minimum and maximum working-set sizes; the
        /// parameters are declared as int rather than pointer-sized values.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        private static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        /// <summary>
        /// Passed as the first argument to every packet these handlers build, so changing it
        /// changes the header of each queued command.
        /// </summary>
        byte[] mterminal = { 0x01, 0x00 };
        /// <summary>
        /// Outgoing packet queue. Every add in these handlers takes locker_SendByteBuffer, and any
        /// reader on the send thread must take the same lock, because List&lt;T&gt; is not safe for
        /// concurrent use.
        /// </summary>
        List<byte[]> SendByteBuffer = new List<byte[]>();
        /// <summary>
        /// Emptied at the start of each copy, so packets kept for one copy do not mix with those
        /// from an earlier one.
        /// </summary>
        List<byte[]> CopyByteBuffer = new List<byte[]>();
        /// <summary>
        /// Addresses of the checked list items, rebuilt from scratch rather than patched whenever
        /// checks change or an item is removed. Each entry is a new StringBuilder made from the
        /// item's Name.
        /// </summary>
        List<StringBuilder> SendIPAddress = new List<StringBuilder>();

        /// <summary>
        /// Static, so there is one listener for the process; a second Form1 would replace it with a
        /// new server on the same port.
        /// </summary>
        static AsyncTcpServer server;
        private byte atab_Fn = 0x0f;
        /// <summary>
        /// Address of the selected device, or the sentinel "NoDevice" when the list is empty. It is
        /// changed in place with Clear and Append, never reassigned, so every holder of this
        /// reference sees the change; comparisons go through ToString.
        /// </summary>
        private StringBuilder mIpAddress = new StringBuilder("NoDevice");

        /// <summary>
        /// Parallel to lvw_ip.Items. Entry i belongs to the item at index i, so adds and removals
        /// must happen to both lists and the list view together under locker_mEventCount, or the
        /// indexes drift apart.
        /// </summary>
        List<int> mEventCount = new List<int>();
        /// <summary>
        /// Holds the value of currentSecond at the moment each device was added, at the same index
        /// as its list item.
        /// </summary>
        List<Int64> mEventCreateSecond = new List<Int64>();

        /// <summary>
        /// Captured on the UI thread in the constructor; every Post through it runs the target
        /// method on that thread.
        /// </summary>
        SynchronizationContext _syncContext;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so its handlers must not
        /// touch controls directly.
        /// </summary>
        private System.Timers.Timer clearMemoryTimer;
        private System.Timers.Timer secondTimer;
        private System.Threading.Timer timer1;
        private bool debug_level = false;   
        private bool IsInterrupt = false;
        /// <summary>
        /// Seventeen labels, not in ascending order (48HZ comes last), so any code that picks a
        /// label by its position depends on this exact order. The readonly keyword fixes only the
        /// array reference, not its elements.
        /// </summary>
        public readonly String[] SignalHZ = {"23.97HZ",
                                                    "24HZ",
                                                    "25HZ",
                                                    "29.97HZ",
                                                    "30HZ",
                                                    "50HZ",
                                                    "59.94HZ",
                                                    "60HZ",
                                                    "70HZ",
                                                    "72HZ",
                                                    "75HZ",
                                                    "85HZ",
                                                    "100HZ",
                                                    "120HZ",
                                                    "200HZ",
                                                    "240HZ",
                                                    "48HZ"};

        /// <summary>
        /// Set true under locker_isCopying when a copy starts.
        /// </summary>
        private bool isCopying = false;
        private bool isIdentify = false;
        /// <summary>
        /// Set true by each user-driven handler here: check changes, the select-all box, identify
        /// and copy.
        /// </summary>
        private bool isUserOperator = false;
        private int SuccessCount = 0;
        private int SendCount = 0;
        private int RecvCount = 0;
        /// <summary>
        /// dis_count and rec_count are changed with Interlocked.Increment because server callbacks
        /// can run on several threads at once.
        /// </summary>
        private int dis_count = 0, rec_count = 0, heart_count = 0;
        /// <summary>
        /// Copied into mEventCreateSecond when a device is first added.
        /// </summary>
        private Int64 currentSecond = 0;
        int last_volume = 0;

        /// <summary>
        /// Each lock object guards the field it is named after. The methods here take at most one
        /// of them at a time.
        /// </summary>
        private readonly object locker_SendByteBuffer = new object();
        private readonly object locker_CopyByteBuffer = new object();
        private readonly object locker_SendIPAddress = new object();
        private readonly object locker_mIpAddress = new object();
        private readonly object locker_mEventCount = new object();
        private readonly object locker_isCopying = new object();
        private readonly object locker_RecvCount = new object();
        private readonly object locker_SuccessCount = new object();

        // [0] is signalled for an error reply, [1] for a good one.
        private AutoResetEvent[] mEvent = new AutoResetEvent[2];
        /// <summary>
        /// Painted on the selected item so the selection stays visible even when the list view does
        /// not have focus.
        /// </summary>
        private Color FocusColor = Color.RoyalBlue;
        private Color FocusTextColor = Color.White;
        // Reply timeouts in milliseconds; delayTime2 is for fn 0x0E, which a monitor answers later.
        private int delayTime = 500;
        private int delayTime2 = 1500;

        delegate void MessageBoxShow(string msg);
        delegate void MessageBoxShowRetry(string msg, byte[] aData);

        /// <summary>
        /// Controls created by InitializeComponent. The handlers here touch only lvw_ip, chb_all
        /// and the three count labels directly.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label lab_tmltype;
        private System.Windows.Forms.Label label_terminaltype;
        private System.Windows.Forms.Label lab_currentformat;
        private System.Windows.Forms.Label lab_signal;
        private System.Windows.Forms.Label lab_class;
        private System.Windows.Forms.Panel panel1;
        private TabControlEx tabControl;
        private System.Windows.Forms.TabPage tabPage_picture;
        private System.Windows.Forms.GroupBox groupBox_ct;
        private System.Windows.Forms.RadioButton rbtn_ct5;
        private System.Windows.Forms.RadioButton rbtn_ct4;
        private System.Windows.Forms.RadioButton rbtn_ct3;
        private System.Windows.Forms.RadioButton rbtn_ct2;
        private System.Windows.Forms.RadioButton rbtn_ct1;
        private System.Windows.Forms.NumericUpDown nud_bo;
        private System.Windows.Forms.NumericUpDown nud_go;
        private System.Windows.Forms.NumericUpDown nud_ro;
        private System.Windows.Forms.NumericUpDown nud_bg;
        private System.Windows.Forms.NumericUpDown nud_gg;
        private System.Windows.Forms.NumericUpDown nud_rg;
        private System.Windows.Forms.NumericUpDown nud_sharpness;
        private System.Windows.Forms.NumericUpDown nud_tint;
        private System.Windows.Forms.NumericUpDown nud_saturation;
        private System.Windows.Forms.NumericUpDown nud_contrast;
        private System.Windows.Forms.NumericUpDown nud_brightness;
        private System.Windows.Forms.TrackBar trb_bo;
        private System.Windows.Forms.TrackBar trb_go;
        private System.Windows.Forms.TrackBar trb_ro;
        private System.Windows.Forms.TrackBar trb_bg;
        private System.Windows.Forms.TrackBar trb_gg;
        private System.Windows.Forms.TrackBar trb_rg;
        private System.Windows.Forms.Label lab_bo;
        private System.Windows.Forms.Label lab_go;
        private System.Windows.Forms.Label lab_ro;
        private System.Windows.Forms.Label lab_bg;
        private System.Windows.Forms.Label lab_gg;
        private System.Windows.Forms.Label lab_rg;
        private System.Windows.Forms.TrackBar trb_sharpness;
        private System.Windows.Forms.TrackBar trb_tint;
        private System.Windows.Forms.TrackBar trb_saturation;
        private System.Windows.Forms.TrackBar trb_contrast;
        private System.Windows.Forms.TrackBar trb_brightness;
        private System.Windows.Forms.Label lab_sharpness;
        private System.Windows.Forms.Label lab_tint;
        private System.Windows.Forms.Label lab_saturation;
        private System.Windows.Forms.Label lab_contrast;
        private System.Windows.Forms.Label lab_brightness;
        private System.Windows.Forms.TabPage tabPage_marker;
        private System.Windows.Forms.GroupBox groupBox_thn;
        private System.Windows.Forms.RadioButton rbtn_thn6;
        private System.Windows.Forms.RadioButton rbtn_thn4;
        private System.Windows.Forms.RadioButton rbtn_thn1;
        private System.Windows.Forms.GroupBox groupBox_mm;
        private System.Windows.Forms.RadioButton rbtn_mm8;
        private System.Windows.Forms.RadioButton rbtn_mm7;
        private System.Windows.Forms.RadioButton rbtn_mm6;
        private System.Windows.Forms.RadioButton rbtn_mm5;
        private System.Windows.Forms.RadioButton rbtn_mm4;
        private System.Windows.Forms.RadioButton rbtn_mm3;
        private System.Windows.Forms.RadioButton rbtn_mm2;
        private System.Windows.Forms.RadioButton rbtn_mm1;
        private System.Windows.Forms.GroupBox groupBox_sm;
        private System.Windows.Forms.RadioButton rbtn_sm7;
        private System.Windows.Forms.RadioButton rbtn_sm6;
        private System.Windows.Forms.RadioButton rbtn_sm5;
        private System.Windows.Forms.RadioButton rbtn_sm4;
        private System.Windows.Forms.RadioButton rbtn_sm3;
        private System.Windows.Forms.RadioButton rbtn_sm2;
        private System.Windows.Forms.RadioButton rbtn_sm1;
        private System.Windows.Forms.GroupBox groupBox_am;
        private System.Windows.Forms.RadioButton rbtn_am7;
        private System.Windows.Forms.RadioButton rbtn_am6;
        private System.Windows.Forms.RadioButton rbtn_am4;
        private System.Windows.Forms.RadioButton rbtn_am3;
        private System.Windows.Forms.RadioButton rbtn_am2;
        private System.Windows.Forms.RadioButton rbtn_am1;
        private System.Windows.Forms.GroupBox groupBox_mc;
        private System.Windows.Forms.RadioButton rbtn_mc5;
        private System.Windows.Forms.RadioButton rbtn_mc4;
        private System.Windows.Forms.RadioButton rbtn_mc3;
        private System.Windows.Forms.RadioButton rbtn_mc2;
        private System.Windows.Forms.RadioButton rbtn_mc1;
        private System.Windows.Forms.GroupBox groupBox_cm;
        private System.Windows.Forms.RadioButton rbtn_cmon;
        private System.Windows.Forms.RadioButton rbtn_cmoff;
        private System.Windows.Forms.TabPage tabPage_audio;
        private System.Windows.Forms.NumericUpDown nud_volume;
        private System.Windows.Forms.GroupBox groupBox_AudioCh;
        private System.Windows.Forms.RadioButton rbtn_ach8;
        private System.Windows.Forms.RadioButton rbtn_ach7;
        private System.Windows.Forms.RadioButton rbtn_ach6;
        private System.Windows.Forms.RadioButton rbtn_ach5;
        private System.Windows.Forms.RadioButton rbtn_ach4;
        private System.Windows.Forms.RadioButton rbtn_ach3;
        private System.Windows.Forms.RadioButton rbtn_ach2;
        private System.Windows.Forms.RadioButton rbtn_ach1;
        private System.Windows.Forms.GroupBox groupBox_lm;
        private System.Windows.Forms.RadioButton rbtn_lm2;
        private System.Windows.Forms.RadioButton rbtn_lm1;
        private System.Windows.Forms.TrackBar trb_volume;
        private System.Windows.Forms.Label lab_volume;
        private System.Windows.Forms.TabPage tabPage_function;
        private System.Windows.Forms.GroupBox groupBox_cf;
        private System.Windows.Forms.RadioButton rbtn_cf4;
        private System.Windows.Forms.RadioButton rbtn_cf3;
        private System.Windows.Forms.RadioButton rbtn_cf2;
        private System.Windows.Forms.RadioButton rbtn_cf1;
        private System.Windows.Forms.GroupBox groupBox_ar;
        private System.Windows.Forms.RadioButton rbtn_ar2;
        private System.Windows.Forms.RadioButton rbtn_ar1;
        private System.Windows.Forms.GroupBox groupBox_us;
        private System.Windows.Forms.RadioButton rbtn_us2;
        private System.Windows.Forms.RadioButton rbtn_us1;
        private System.Windows.Forms.GroupBox groupBox_fz;
        private System.Windows.Forms.RadioButton rbtn_fz2;
        private System.Windows.Forms.RadioButton rbtn_fz1;
        private System.Windows.Forms.GroupBox groupBox_hvd;
        private System.Windows.Forms.RadioButton rbtn_hvd4;
        private System.Windows.Forms.RadioButton rbtn_hvd3;
        private System.Windows.Forms.RadioButton rbtn_hvd2;
        private System.Windows.Forms.RadioButton rbtn_hvd1;
        private System.Windows.Forms.GroupBox groupBox_scan;
        private System.Windows.Forms.RadioButton rbtn_scan3;
        private System.Windows.Forms.RadioButton rbtn_scan2;
        private System.Windows.Forms.RadioButton rbtn_scan1;
        private System.Windows.Forms.TabPage tabPage_waveform;
        private System.Windows.Forms.NumericUpDown nud_exposurelevel;
        private System.Windows.Forms.NumericUpDown nud_peakinglevel;
        private System.Windows.Forms.GroupBox groupBox_wf;
        private System.Windows.Forms.RadioButton rbtn_wf5;
        private System.Windows.Forms.RadioButton rbtn_wf4;
        private System.Windows.Forms.RadioButton rbtn_wf1;
        private System.Windows.Forms.GroupBox groupBox_timecode;
        private System.Windows.Forms.RadioButton rbtn_tc3;
        private System.Windows.Forms.RadioButton rbtn_tc2;
        private System.Windows.Forms.RadioButton rbtn_tc1;
        private System.Windows.Forms.GroupBox groupBox_exp;
        private System.Windows.Forms.RadioButton rbtn_exp2;
        private System.Windows.Forms.RadioButton rbtn_exp1;
        private System.Windows.Forms.GroupBox groupBox_fc;
        private System.Windows.Forms.RadioButton rbtn_fc2;
        private System.Windows.Forms.RadioButton rbtn_fc1;
        private System.Windows.Forms.TrackBar trb_exposurelevel;
        private System.Windows.Forms.Label lab_exposurelevel;
        private System.Windows.Forms.TrackBar trb_peakinglevel;
        private System.Windows.Forms.Label lab_peakinglevel;
        private System.Windows.Forms.GroupBox groupBox_pc;
        private System.Windows.Forms.RadioButton rbtn_pc4;
        private System.Windows.Forms.RadioButton rbtn_pc3;
        private System.Windows.Forms.RadioButton rbtn_pc2;
        private System.Windows.Forms.RadioButton rbtn_pc1;
        private System.Windows.Forms.GroupBox groupBox_pk;
        private System.Windows.Forms.RadioButton rbtn_pk2;
        private System.Windows.Forms.RadioButton rbtn_pk1;
        private System.Windows.Forms.GroupBox groupBox_hg;
        private System.Windows.Forms.RadioButton rbtn_hg2;
        private System.Windows.Forms.TabPage tabPage_system;
        private System.Windows.Forms.NumericUpDown nud_backlight;
        private System.Windows.Forms.GroupBox groupBox_reset;
        private System.Windows.Forms.TrackBar trb_backlight;
        private System.Windows.Forms.Label lab_backlight;
        private System.Windows.Forms.GroupBox groupBox_cb;
        private System.Windows.Forms.RadioButton rbtn_cb3;
        private System.Windows.Forms.RadioButton rbtn_cb2;
        private System.Windows.Forms.RadioButton rbtn_cb1;
        private System.Windows.Forms.GroupBox groupBox_lang;
        private System.Windows.Forms.RadioButton rbtn_lang2;
        private System.Windows.Forms.RadioButton rbtn_lang1;
        private System.Windows.Forms.GroupBox groupBox_source;
        private System.Windows.Forms.RadioButton rbtn_source2;
        private System.Windows.Forms.RadioButton rbtn_source1;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.GroupBox groupBox_RGB;
        private System.Windows.Forms.GroupBox groupBox_sendto;
        private System.Windows.Forms.Button btn_copy;
        private System.Windows.Forms.Button btn_paste;
        private System.Windows.Forms.GroupBox groupBox_zoom;
        private System.Windows.Forms.RadioButton rbtn_zoom9;
        private System.Windows.Forms.RadioButton rbtn_zoom8;
        private System.Windows.Forms.RadioButton rbtn_zoom7;
        private System.Windows.Forms.RadioButton rbtn_zoom6;
        private System.Windows.Forms.RadioButton rbtn_zoom5;
        private System.Windows.Forms.RadioButton rbtn_zoom4;
        private System.Windows.Forms.RadioButton rbtn_zoom3;
        private System.Windows.Forms.RadioButton rbtn_zoom2;
        private System.Windows.Forms.RadioButton rbtn_zoom1;
        private System.Windows.Forms.GroupBox groupBox_osd;
        private System.Windows.Forms.RadioButton rbtn_osd3;
        private System.Windows.Forms.RadioButton rbtn_osd2;
        private System.Windows.Forms.RadioButton rbtn_osd1;
        /// <summary>
        /// Items are added with key, text and image key all set to the address, so Name equals the
        /// IP string and ContainsKey and IndexOfKey look devices up by address.
        /// </summary>
        private System.Windows.Forms.ListView lvw_ip;
        private System.Windows.Forms.Button btn_identify;
        private System.Windows.Forms.CheckBox chb_all;
        private System.Windows.Forms.Label lab_rec_count;
        private System.Windows.Forms.Label lab_heart_count;
        private System.Windows.Forms.Label lab_dis_count;
        private System.Windows.Forms.GroupBox groupBox_rr;
        private System.Windows.Forms.RadioButton rbtn_rr1;
        private System.Windows.Forms.RadioButton rbtn_rr2;
        private System.Windows.Forms.GroupBox groupBox_he;
        private System.Windows.Forms.RadioButton rbtn_he1;
        private System.Windows.Forms.RadioButton rbtn_he2;
        private System.Windows.Forms.RadioButton rbtn_thn7;
        private System.Windows.Forms.RadioButton rbtn_thn3;
        private System.Windows.Forms.RadioButton rbtn_thn5;
        private System.Windows.Forms.RadioButton rbtn_thn2;
        private System.Windows.Forms.RadioButton rbtn_am9;
        private System.Windows.Forms.RadioButton rbtn_am8;
        private System.Windows.Forms.RadioButton rbtn_am5;
        private System.Windows.Forms.GroupBox groupBox_amu;
        private System.Windows.Forms.TrackBar trb_uh2;
        private System.Windows.Forms.Label lab_uh1;
        private System.Windows.Forms.Label lab_uh2;
        private System.Windows.Forms.Label lab_uv1;
        private System.Windows.Forms.NumericUpDown nud_uv2;
        private System.Windows.Forms.Label lab_uv2;
        private System.Windows.Forms.NumericUpDown nud_uv1;
        private System.Windows.Forms.NumericUpDown nud_uh2;
        private System.Windows.Forms.NumericUpDown nud_uh1;
        private System.Windows.Forms.TrackBar trb_uh1;
        private System.Windows.Forms.TrackBar trb_uv1;
        private System.Windows.Forms.TrackBar trb_uv2;
        private System.Windows.Forms.GroupBox groupBox_anap;
        private System.Windows.Forms.RadioButton rbtn_anap6;
        private System.Windows.Forms.RadioButton rbtn_anap5;
        private System.Windows.Forms.RadioButton rbtn_anap4;
        private System.Windows.Forms.RadioButton rbtn_anap3;
        private System.Windows.Forms.RadioButton rbtn_anap2;
        private System.Windows.Forms.RadioButton rbtn_anap1;
        private System.Windows.Forms.GroupBox groupBox_imgf;
        private System.Windows.Forms.RadioButton rbtn_imgf4;
        private System.Windows.Forms.RadioButton rbtn_imgf3;
        private System.Windows.Forms.RadioButton rbtn_imgf2;
        private System.Windows.Forms.RadioButton rbtn_imgf1;
        private System.Windows.Forms.RadioButton rbtn_cf5;
        private System.Windows.Forms.GroupBox groupBox_fct;
        private System.Windows.Forms.RadioButton rbtn_fct2;
        private System.Windows.Forms.RadioButton rbtn_fct1;
        private System.Windows.Forms.GroupBox groupBox_pel;
        private System.Windows.Forms.RadioButton rbtn_fc5;
        private System.Windows.Forms.RadioButton rbtn_fc4;
        private System.Windows.Forms.RadioButton rbtn_fc3;
        private System.Windows.Forms.GroupBox groupBox_vct;
        private System.Windows.Forms.RadioButton rbtn_vct2;
        private System.Windows.Forms.RadioButton rbtn_vct1;
        private System.Windows.Forms.RadioButton rbtn_hg1;
        private System.Windows.Forms.GroupBox groupBox_explev;
        private System.Windows.Forms.GroupBox groupBox_tran;
        private System.Windows.Forms.RadioButton rbtn_tran3;
        private System.Windows.Forms.RadioButton rbtn_tran2;
        private System.Windows.Forms.RadioButton rbtn_tran1;
        private System.Windows.Forms.GroupBox groupBox_mute;
        private System.Windows.Forms.RadioButton rbtn_mute2;
        private System.Windows.Forms.RadioButton rbtn_mute1;
        private System.Windows.Forms.GroupBox groupBox_hdr;
        private System.Windows.Forms.RadioButton rbtn_hdr1;
        private System.Windows.Forms.RadioButton rbtn_hdr2;
        private System.Windows.Forms.RadioButton rbtn_hdr3;
        private System.Windows.Forms.RadioButton rbtn_hdr4;
        private System.Windows.Forms.RadioButton rbtn_hdr5;
        private System.Windows.Forms.GroupBox groupBox_fmd;
        private System.Windows.Forms.RadioButton rbtn_fmd5;
        private System.Windows.Forms.RadioButton rbtn_fmd2;
        private System.Windows.Forms.RadioButton rbtn_fmd1;
        private System.Windows.Forms.RadioButton rbtn_wf3;
        private System.Windows.Forms.RadioButton rbtn_fmd4;
        private System.Windows.Forms.RadioButton rbtn_fmd3;

        /// <summary>
        /// Order matters. Controls are built before the context is captured, the wait events exist
        /// before any reply can arrive, and server handlers are attached before Start so that no
        /// early connection or datagram goes unhandled.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            ClearMemory();
            // Read after InitializeComponent has created controls on this thread, so Current is
            // the WinForms context and later Posts reach the UI thread.
            _syncContext = SynchronizationContext.Current;

            //默认选种关注改变
            lvw_ip.GotFocus += new EventHandler(lvw_ip_GotFocus);
            lvw_ip.LostFocus += new EventHandler(lvw_ip_LostFocus);

            //初始化线程信号
            mEvent[0] = new AutoResetEvent(false);
            mEvent[1] = new AutoResetEvent(false);

            //TCP监听事件
            server = new AsyncTcpServer(1400);
            server.Encoding = Encoding.UTF8;
            server.ClientConnected += new EventHandler<TcpClientConnectedEventArgs>(server_ClientConnected);
            server.ClientDisconnected += new EventHandler<TcpClientDisconnectedEventArgs>(server_ClientDisconnected);
            server.DatagramReceived += new EventHandler<TcpDatagramReceivedEventArgs<byte[]>>(server_DatagramReceived);
            // From here on, the three handlers above can run on server threads at any time, even
            // before the form is shown.
            server.Start();

            //发送指令线程
            Thread SendThd = new Thread(() =>  {SendThread(); });
            SendThd.Start();

            //计算接收超时的定时器
            clearMemoryTimer = new System.Timers.Timer(10000);
            clearMemoryTimer.Elapsed += new ElapsedEventHandler(clearMemoryTimerHandler);
            clearMemoryTimer.AutoReset = true;
            clearMemoryTimer.Enabled = true;

            //计算事件速度的定时器
            secondTimer = new System.Timers.Timer(1000);
            secondTimer.Elapsed += new ElapsedEventHandler(secondTimerHandler);
            secondTimer.AutoReset = true;
            secondTimer.Enabled = true;
        }

        /// <summary>
        /// IsInterrupt is raised first so looping code can see the close, then both timers are
        /// stopped before being released. A tick already running on the thread pool may still
        /// finish after Enabled is set to false.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsInterrupt = true;
            clearMemoryTimer.Enabled = false;
            secondTimer.Enabled = false;

            clearMemoryTimer.Close();
            secondTimer.Close();

            clearMemoryTimer.Dispose();
            secondTimer.Dispose();
        }

        /// <summary>
        /// Only the address is kept and the port is dropped. If one host connects twice, AddIpText
        /// finds the key already present and adds no second item.
        /// </summary>
        private void server_ClientConnected(object sender, TcpClientConnectedEventArgs e)
        {
            _syncContext.Post(AddIpText, ((System.Net.IPEndPoint)e.TcpClient.Client.RemoteEndPoint).Address.ToString());
        }

        void server_ClientDisconnected(object sender, TcpClientDisconnectedEventArgs e)
        {
            // Increment returns the new value, which is turned into text on this server thread.
            // The label therefore shows the count as of this disconnect, even if more arrive
            // before the UI runs the Post. The list item stays; only RemoveIpText takes it out.
            _syncContext.Post(UpdateDisCount, Interlocked.Increment(ref dis_count).ToString());
        }

        void server_DatagramReceived(object sender, TcpDatagramReceivedEventArgs<byte[]> e)
        {
            // Counted before any check, so a datagram later dropped as too short still raises the
            // received count.
            _syncContext.Post(UpdateRecCount, Interlocked.Increment(ref rec_count).ToString());
            string ipaddress = ((System.Net.IPEndPoint)e.TcpClient.Client.RemoteEndPoint).Address.ToString();
            byte[] recByteBuffer = e.Datagram;

            // Byte 6 is read next, so at least 7 bytes are needed; a 6-byte datagram is counted
            // and then ignored.
            if (recByteBuffer == null || recByteBuffer.Length < 7)
                return;

            // Byte 6 of a packet is its type. Type 0x02 is treated as a heartbeat and 0x00 as a
            // confirmation, from any device. Any other type is handled only when the sender's
            // address is the currently selected one. Replies from other devices are dropped
            // silently.
            if ((ipaddress == mIpAddress.ToString()) && (recByteBuffer[6] != 0x00) && (recByteBuffer[6] != 0x02))
            {
                //异步处理读取到的数据，以防止主线程阻塞
                Thread thread = new Thread(() => { ProcessRecPack(recByteBuffer); });
                thread.Start();
            }
            else if (recByteBuffer[6] == 0x02)
            {
                Thread thread = new Thread(() => { ProcessHeartPack(ipaddress, recByteBuffer); });
                thread.Start();
            }
            else if (recByteBuffer[6] == 0x00)
            {
                // A confirmation is accepted only at exactly 11 bytes; any other length of type
                // 0x00 is dropped before a thread is made.
                if (recByteBuffer.Length != 11)
                    return;

                Thread thread = new Thread(() => { ProcessRecPackconfirm(ipaddress, recByteBuffer); });
                thread.Start();
            }
        }

        /// <summary>
        /// Runs on the UI thread through Post. The argument is the count already formatted as text.
        /// </summary>
        void UpdateDisCount(object text)
        {
            lab_dis_count.Text = (string)text;
        }

        void UpdateRecCount(object text)
        {
            lab_rec_count.Text = (string)text;
        }

        void UpdateHeartCount(object text)
        {
            lab_heart_count.Text = (string)text;
        }

        /// <summary>
        /// Looks up the device's index by address and adds one to its counter. An address no longer
        /// in the list is ignored, so an event that arrives after removal is lost rather than
        /// counted against the wrong entry.
        /// </summary>
        void UpdateEventCount(object text)
        {
            lock (locker_mEventCount)
            {
                string ip_address = (string)text;
                if (lvw_ip.Items.ContainsKey(ip_address))
                {
                    mEventCount[lvw_ip.Items.IndexOfKey(ip_address)]++;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. The address is added to the list and both parallel lists at once,
        /// and duplicates are skipped. Whenever the list holds exactly one item, that item is
        /// selected and becomes mIpAddress. This also happens when a second connection from the
        /// same single device arrives: item 0 is selected again.
        /// </summary>
        void AddIpText(object text)
        {
            lock (locker_mEventCount)
            {
                string ip_address = (string)text;
                if (!lvw_ip.Items.ContainsKey(ip_address))
                {
                    lvw_ip.Items.Add(ip_address, ip_address, ip_address);
                    mEventCount.Add(0);
                    mEventCreateSecond.Add(currentSecond);
                }

                if (lvw_ip.Items.Count == 1)
                {
                    lvw_ip.Items[0].Selected = true;
                    lvw_ip.Items[0].BackColor = FocusColor;
                    lvw_ip.Items[0].ForeColor = FocusTextColor;

                    mIpAddress.Clear();
                    mIpAddress.Append(lvw_ip.Items[0].Name);
                }
            }
        }

        /// <summary>
        /// Removes the device at the given list index and must run on the UI thread. An
        /// out-of-range index throws at the first read, before any list changes.
        /// </summary>
        void RemoveIpText(object num)
        {
            int index = (int)num;
            // Read before removal, because after RemoveAt the index may point at a different
            // device.
            string ip_address = lvw_ip.Items[index].Text;

            lock (locker_mEventCount)
            {
                // All three index-aligned lists shrink in one lock, so the index i relation holds
                // afterwards.
                mEventCreateSecond.RemoveAt(index);
                mEventCount.RemoveAt(index);
                lvw_ip.Items.RemoveAt(index);
            }

            lock (locker_mIpAddress)
            {
                // An empty list puts the sentinel back and unchecks select-all. If the removed
                // device was the selected one, selection moves to item 0. Otherwise the selection
                // is left alone.
                if (lvw_ip.Items.Count == 0)
                {
                    mIpAddress.Clear();
                    mIpAddress.Append("NoDevice");
                    chb_all.Checked = false;
                }
                else if (ip_address.CompareTo(mIpAddress.ToString()) == 0)
                {
                    lvw_ip.Items[0].Selected = true;
                    lvw_ip.Items[0].BackColor = FocusColor;
                    lvw_ip.Items[0].ForeColor = FocusTextColor;

                    mIpAddress.Clear();
                    mIpAddress.Append(lvw_ip.Items[0].Name);
                }
            }

            // Rebuilt because the removed item may have been checked; without this a removed
            // address would stay a send target.
            lock (locker_SendIPAddress)
            {
                SendIPAddress.Clear();
                foreach (ListViewItem newitem in this.lvw_ip.CheckedItems)
                {
                    if (newitem.Checked)
                    {
                        SendIPAddress.Add(new StringBuilder(newitem.Name));
                    }
                }
            }

            // Done last, after the list no longer shows the device. Closing uses the address only,
            // so every connection from that host is affected in the same way as the list entry.
            server.stopClient(ip_address);
        }

        /// <summary>
        /// Runs once per item whose check state changes, including each change made by chb_all_up.
        /// For example, checking all of three items rebuilds SendIPAddress three times.
        /// </summary>
        private void lvw_ip_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            isUserOperator = true;
            lock (locker_SendIPAddress)
            {
                SendIPAddress.Clear();
                foreach (ListViewItem newitem in this.lvw_ip.CheckedItems)
                {
                    if (newitem.Checked)
                    {
                        SendIPAddress.Add(new StringBuilder(newitem.Name));
                    }
                }
            }

            // Keeps the select-all box in step with the list. With three items and three checked
            // it becomes checked; unchecking any one clears it.
            if (lvw_ip.CheckedItems.Count == lvw_ip.Items.Count)
            {
                chb_all.Checked = true;
            }
            else
            {
                chb_all.Checked = false;
            }
        }

        /// <summary>
        /// Raised for the item losing selection and again for the item gaining it. The loser is
        /// painted back to default colours, and the winner becomes mIpAddress before
        /// InitSendDataWait runs.
        /// </summary>
        private void lvw_ip_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected == false)
            {
                e.Item.Selected = false;
                e.Item.BackColor = Color.White;
                e.Item.ForeColor = Color.Black;
            }
            else
            {
                lock (locker_mIpAddress)
                {
                    mIpAddress.Clear();
                    mIpAddress.Append(e.Item.Name);
                }

                // Item names are addresses, so the sentinel check stops InitSendDataWait from
                // running for a device that is not there.
                if (mIpAddress.ToString().CompareTo("NoDevice") != 0)
                {
                    InitSendDataWait();
                }
            }
        }

        /// <summary>
        /// While the list lacks focus, selected items are painted with the focus colours. The
        /// previous BackColor is kept in Tag so GotFocus can put it back.
        /// </summary>
        private void lvw_ip_LostFocus(object sender, EventArgs e)
        {
            ListView lvw = sender as ListView;

            foreach (ListViewItem item in lvw.SelectedItems)
            {
                item.Tag = item.BackColor;
                item.BackColor = FocusColor;
                item.ForeColor = FocusTextColor;
            }
        }

        /// <summary>
        /// Restores only BackColor from Tag; ForeColor keeps whatever value it was last given. An
        /// item selected while the list had no focus has a null Tag and is left unchanged.
        /// </summary>
        private void lvw_ip_GotFocus(object sender, EventArgs e)
        {
            ListView lvw = sender as ListView;
            foreach (ListViewItem item in lvw.SelectedItems)
            {
                if (item.Tag != null)
                    item.BackColor = (System.Drawing.Color)item.Tag;
            }
        }

        /// <summary>
        /// A click on empty space clears the selection. This re-selects the focused item, so after
        /// such a click one device is still selected and mIpAddress is not left pointing at
        /// nothing.
        /// </summary>
        private void lvw_ip_MouseUp(object sender, MouseEventArgs e)
        {
            if ((lvw_ip.SelectedItems.Count == 0) && (lvw_ip.FocusedItem != null) && (lvw_ip.GetItemAt(e.X, e.Y) == null))
            {
                lvw_ip.FocusedItem.Selected = true;
            }
        }

        /// <summary>
        /// Right and middle clicks are ignored, though isUserOperator is still set for them.
        /// </summary>
        private void chb_all_MouseUp(object sender, MouseEventArgs e)
        {
            isUserOperator = true;
            if ((e.Button == MouseButtons.Right) || (e.Button == MouseButtons.Middle))
                return;
            chb_all_up(sender, e);
        }
        /// <summary>
        /// Space is the keyboard way to toggle a CheckBox, so it goes through the same path as a
        /// left click.
        /// </summary>
        private void chb_all_KeyUp(object sender, KeyEventArgs e)
        {
            isUserOperator = true;
            if (e.KeyCode == Keys.Space)
            {
                chb_all_up(sender, e);
            }
        }

        /// <summary>
        /// Copies chb_all's current state to every item. Each item whose state changes raises
        /// ItemChecked, which rebuilds SendIPAddress.
        /// </summary>
        private void chb_all_up(object sender, EventArgs e)
        {
            bool isChecked = chb_all.Checked;
            foreach (ListViewItem item in lvw_ip.Items)
            {
                item.Checked = isChecked;
            }
        }

        /// <summary>
        /// Targets the checked devices in SendIPAddress, not the single selected one. With none
        /// checked it shows a message and queues nothing.
        /// </summary>
        private void btn_identify_Click(object sender, EventArgs e)
        {
            isUserOperator = true;
            if (this.SendIPAddress.Count == 0)
            {
                this.MessageBoxShow_NoDevice("No device selected!");
                return;
            }

            lock (locker_SendByteBuffer)
            {
                // Queues one packet built with ProcessTranPackWithTail. Sending and matching
                // replies are left to the send thread.
                SendByteBuffer.Add(ProcessTranPackWithTail(mterminal, 0x01, 0x10, 0x01));
            }
        }

        /// <summary>
        /// Needs a selected device, checked through mIpAddress, unlike identify, which needs
        /// checked ones. It builds seven packets whose last arguments run in sequence from 0x0e to
        /// 0x14.
        /// </summary>
        private void btn_copy_Click(object sender, EventArgs e)
        {
            isUserOperator = true;

            if (mIpAddress.ToString().CompareTo("NoDevice") == 0)
            {
                MessageBoxShow_NoDevice("No Device");
                return;
            }

            // Built outside any lock so the send-queue lock is held only for the single AddRange.
            List<byte[]> copyall = new List<byte[]>();
            copyall.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x0e));
            copyall.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x0f));
            copyall.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x10));
            copyall.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x11));
            copyall.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x12));
            copyall.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x13));
            copyall.Add(ProcessTranPack(mterminal, 0x03, 0x10, 0x14));

            // The flag is set and CopyByteBuffer emptied before the packets are queued, so by the
            // time the send thread can see them the copy state is already reset.
            lock (locker_isCopying)
            {
                isCopying = true;
            }

            lock (locker_CopyByteBuffer)
            {
                CopyByteBuffer.Clear();
            }

            lock (locker_SendByteBuffer)
            {
                // One AddRange under one lock puts all seven packets in the queue together and in
                // order, with no packet from another handler between them.
                SendByteBuffer.AddRange(copyall.ToArray());
            }
        }
    }
}
