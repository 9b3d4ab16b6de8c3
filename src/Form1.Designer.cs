namespace PCSet {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lab_tmltype = new System.Windows.Forms.Label();
            this.label_terminaltype = new System.Windows.Forms.Label();
            this.lab_currentformat = new System.Windows.Forms.Label();
            this.lab_signal = new System.Windows.Forms.Label();
            this.lab_class = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl = new TabControlEx();
            this.tabPage_picture = new System.Windows.Forms.TabPage();
            this.groupBox_hdr = new System.Windows.Forms.GroupBox();
            this.rbtn_hdr1 = new System.Windows.Forms.RadioButton();
            this.rbtn_hdr2 = new System.Windows.Forms.RadioButton();
            this.rbtn_hdr3 = new System.Windows.Forms.RadioButton();
            this.rbtn_hdr4 = new System.Windows.Forms.RadioButton();
            this.rbtn_hdr5 = new System.Windows.Forms.RadioButton();
            this.groupBox_he = new System.Windows.Forms.GroupBox();
            this.rbtn_he1 = new System.Windows.Forms.RadioButton();
            this.rbtn_he2 = new System.Windows.Forms.RadioButton();
            this.groupBox_rr = new System.Windows.Forms.GroupBox();
            this.rbtn_rr1 = new System.Windows.Forms.RadioButton();
            this.rbtn_rr2 = new System.Windows.Forms.RadioButton();
            this.groupBox_RGB = new System.Windows.Forms.GroupBox();
            this.trb_gg = new System.Windows.Forms.TrackBar();
            this.lab_rg = new System.Windows.Forms.Label();
            this.nud_bo = new System.Windows.Forms.NumericUpDown();
            this.lab_gg = new System.Windows.Forms.Label();
            this.nud_go = new System.Windows.Forms.NumericUpDown();
            this.lab_bg = new System.Windows.Forms.Label();
            this.nud_ro = new System.Windows.Forms.NumericUpDown();
            this.lab_ro = new System.Windows.Forms.Label();
            this.nud_bg = new System.Windows.Forms.NumericUpDown();
            this.lab_go = new System.Windows.Forms.Label();
            this.nud_gg = new System.Windows.Forms.NumericUpDown();
            this.lab_bo = new System.Windows.Forms.Label();
            this.nud_rg = new System.Windows.Forms.NumericUpDown();
            this.trb_rg = new System.Windows.Forms.TrackBar();
            this.trb_bg = new System.Windows.Forms.TrackBar();
            this.trb_ro = new System.Windows.Forms.TrackBar();
            this.trb_go = new System.Windows.Forms.TrackBar();
            this.trb_bo = new System.Windows.Forms.TrackBar();
            this.groupBox_ct = new System.Windows.Forms.GroupBox();
            this.rbtn_ct1 = new System.Windows.Forms.RadioButton();
            this.rbtn_ct2 = new System.Windows.Forms.RadioButton();
            this.rbtn_ct3 = new System.Windows.Forms.RadioButton();
            this.rbtn_ct4 = new System.Windows.Forms.RadioButton();
            this.rbtn_ct5 = new System.Windows.Forms.RadioButton();
            this.nud_sharpness = new System.Windows.Forms.NumericUpDown();
            this.nud_tint = new System.Windows.Forms.NumericUpDown();
            this.nud_saturation = new System.Windows.Forms.NumericUpDown();
            this.nud_contrast = new System.Windows.Forms.NumericUpDown();
            this.nud_brightness = new System.Windows.Forms.NumericUpDown();
            this.trb_sharpness = new System.Windows.Forms.TrackBar();
            this.trb_tint = new System.Windows.Forms.TrackBar();
            this.trb_saturation = new System.Windows.Forms.TrackBar();
            this.trb_contrast = new System.Windows.Forms.TrackBar();
            this.trb_brightness = new System.Windows.Forms.TrackBar();
            this.lab_sharpness = new System.Windows.Forms.Label();
            this.lab_tint = new System.Windows.Forms.Label();
            this.lab_saturation = new System.Windows.Forms.Label();
            this.lab_contrast = new System.Windows.Forms.Label();
            this.lab_brightness = new System.Windows.Forms.Label();
            this.tabPage_marker = new System.Windows.Forms.TabPage();
            this.groupBox_amu = new System.Windows.Forms.GroupBox();
            this.trb_uh2 = new System.Windows.Forms.TrackBar();
            this.lab_uh1 = new System.Windows.Forms.Label();
            this.lab_uh2 = new System.Windows.Forms.Label();
            this.lab_uv1 = new System.Windows.Forms.Label();
            this.nud_uv2 = new System.Windows.Forms.NumericUpDown();
            this.lab_uv2 = new System.Windows.Forms.Label();
            this.nud_uv1 = new System.Windows.Forms.NumericUpDown();
            this.nud_uh2 = new System.Windows.Forms.NumericUpDown();
            this.nud_uh1 = new System.Windows.Forms.NumericUpDown();
            this.trb_uh1 = new System.Windows.Forms.TrackBar();
            this.trb_uv1 = new System.Windows.Forms.TrackBar();
            this.trb_uv2 = new System.Windows.Forms.TrackBar();
            this.groupBox_thn = new System.Windows.Forms.GroupBox();
            this.rbtn_thn7 = new System.Windows.Forms.RadioButton();
            this.rbtn_thn3 = new System.Windows.Forms.RadioButton();
            this.rbtn_thn5 = new System.Windows.Forms.RadioButton();
            this.rbtn_thn2 = new System.Windows.Forms.RadioButton();
            this.rbtn_thn6 = new System.Windows.Forms.RadioButton();
            this.rbtn_thn4 = new System.Windows.Forms.RadioButton();
            this.rbtn_thn1 = new System.Windows.Forms.RadioButton();
            this.groupBox_mm = new System.Windows.Forms.GroupBox();
            this.rbtn_mm8 = new System.Windows.Forms.RadioButton();
            this.rbtn_mm7 = new System.Windows.Forms.RadioButton();
            this.rbtn_mm6 = new System.Windows.Forms.RadioButton();
            this.rbtn_mm5 = new System.Windows.Forms.RadioButton();
            this.rbtn_mm4 = new System.Windows.Forms.RadioButton();
            this.rbtn_mm3 = new System.Windows.Forms.RadioButton();
            this.rbtn_mm2 = new System.Windows.Forms.RadioButton();
            this.rbtn_mm1 = new System.Windows.Forms.RadioButton();
            this.groupBox_sm = new System.Windows.Forms.GroupBox();
            this.rbtn_sm7 = new System.Windows.Forms.RadioButton();
            this.rbtn_sm6 = new System.Windows.Forms.RadioButton();
            this.rbtn_sm5 = new System.Windows.Forms.RadioButton();
            this.rbtn_sm4 = new System.Windows.Forms.RadioButton();
            this.rbtn_sm3 = new System.Windows.Forms.RadioButton();
            this.rbtn_sm2 = new System.Windows.Forms.RadioButton();
            this.rbtn_sm1 = new System.Windows.Forms.RadioButton();
            this.groupBox_am = new System.Windows.Forms.GroupBox();
            this.rbtn_am9 = new System.Windows.Forms.RadioButton();
            this.rbtn_am8 = new System.Windows.Forms.RadioButton();
            this.rbtn_am5 = new System.Windows.Forms.RadioButton();
            this.rbtn_am7 = new System.Windows.Forms.RadioButton();
            this.rbtn_am6 = new System.Windows.Forms.RadioButton();
            this.rbtn_am4 = new System.Windows.Forms.RadioButton();
            this.rbtn_am3 = new System.Windows.Forms.RadioButton();
            this.rbtn_am2 = new System.Windows.Forms.RadioButton();
            this.rbtn_am1 = new System.Windows.Forms.RadioButton();
            this.groupBox_mc = new System.Windows.Forms.GroupBox();
            this.rbtn_mc5 = new System.Windows.Forms.RadioButton();
            this.rbtn_mc4 = new System.Windows.Forms.RadioButton();
            this.rbtn_mc3 = new System.Windows.Forms.RadioButton();
            this.rbtn_mc2 = new System.Windows.Forms.RadioButton();
            this.rbtn_mc1 = new System.Windows.Forms.RadioButton();
            this.groupBox_cm = new System.Windows.Forms.GroupBox();
            this.rbtn_cmon = new System.Windows.Forms.RadioButton();
            this.rbtn_cmoff = new System.Windows.Forms.RadioButton();
            this.tabPage_function = new System.Windows.Forms.TabPage();
            this.groupBox_imgf = new System.Windows.Forms.GroupBox();
            this.rbtn_imgf4 = new System.Windows.Forms.RadioButton();
            this.rbtn_imgf3 = new System.Windows.Forms.RadioButton();
            this.rbtn_imgf2 = new System.Windows.Forms.RadioButton();
            this.rbtn_imgf1 = new System.Windows.Forms.RadioButton();
            this.groupBox_anap = new System.Windows.Forms.GroupBox();
            this.rbtn_anap6 = new System.Windows.Forms.RadioButton();
            this.rbtn_anap5 = new System.Windows.Forms.RadioButton();
            this.rbtn_anap4 = new System.Windows.Forms.RadioButton();
            this.rbtn_anap3 = new System.Windows.Forms.RadioButton();
            this.rbtn_anap2 = new System.Windows.Forms.RadioButton();
            this.rbtn_anap1 = new System.Windows.Forms.RadioButton();
            this.groupBox_zoom = new System.Windows.Forms.GroupBox();
            this.rbtn_zoom9 = new System.Windows.Forms.RadioButton();
            this.rbtn_zoom8 = new System.Windows.Forms.RadioButton();
            this.rbtn_zoom7 = new System.Windows.Forms.RadioButton();
            this.rbtn_zoom6 = new System.Windows.Forms.RadioButton();
            this.rbtn_zoom5 = new System.Windows.Forms.RadioButton();
            this.rbtn_zoom4 = new System.Windows.Forms.RadioButton();
            this.rbtn_zoom3 = new System.Windows.Forms.RadioButton();
            this.rbtn_zoom2 = new System.Windows.Forms.RadioButton();
            this.rbtn_zoom1 = new System.Windows.Forms.RadioButton();
            this.groupBox_cf = new System.Windows.Forms.GroupBox();
            this.rbtn_cf5 = new System.Windows.Forms.RadioButton();
            this.rbtn_cf4 = new System.Windows.Forms.RadioButton();
            this.rbtn_cf3 = new System.Windows.Forms.RadioButton();
            this.rbtn_cf2 = new System.Windows.Forms.RadioButton();
            this.rbtn_cf1 = new System.Windows.Forms.RadioButton();
            this.groupBox_ar = new System.Windows.Forms.GroupBox();
            this.rbtn_ar2 = new System.Windows.Forms.RadioButton();
            this.rbtn_ar1 = new System.Windows.Forms.RadioButton();
            this.groupBox_us = new System.Windows.Forms.GroupBox();
            this.rbtn_us2 = new System.Windows.Forms.RadioButton();
            this.rbtn_us1 = new System.Windows.Forms.RadioButton();
            this.groupBox_fz = new System.Windows.Forms.GroupBox();
            this.rbtn_fz2 = new System.Windows.Forms.RadioButton();
            this.rbtn_fz1 = new System.Windows.Forms.RadioButton();
            this.groupBox_hvd = new System.Windows.Forms.GroupBox();
            this.rbtn_hvd4 = new System.Windows.Forms.RadioButton();
            this.rbtn_hvd3 = new System.Windows.Forms.RadioButton();
            this.rbtn_hvd2 = new System.Windows.Forms.RadioButton();
            this.rbtn_hvd1 = new System.Windows.Forms.RadioButton();
            this.groupBox_scan = new System.Windows.Forms.GroupBox();
            this.rbtn_scan3 = new System.Windows.Forms.RadioButton();
            this.rbtn_scan2 = new System.Windows.Forms.RadioButton();
            this.rbtn_scan1 = new System.Windows.Forms.RadioButton();
            this.tabPage_waveform = new System.Windows.Forms.TabPage();
            this.groupBox_fmd = new System.Windows.Forms.GroupBox();
            this.rbtn_fmd4 = new System.Windows.Forms.RadioButton();
            this.rbtn_fmd3 = new System.Windows.Forms.RadioButton();
            this.rbtn_fmd5 = new System.Windows.Forms.RadioButton();
            this.rbtn_fmd2 = new System.Windows.Forms.RadioButton();
            this.rbtn_fmd1 = new System.Windows.Forms.RadioButton();
            this.groupBox_tran = new System.Windows.Forms.GroupBox();
            this.rbtn_tran3 = new System.Windows.Forms.RadioButton();
            this.rbtn_tran2 = new System.Windows.Forms.RadioButton();
            this.rbtn_tran1 = new System.Windows.Forms.RadioButton();
            this.groupBox_explev = new System.Windows.Forms.GroupBox();
            this.lab_exposurelevel = new System.Windows.Forms.Label();
            this.trb_exposurelevel = new System.Windows.Forms.TrackBar();
            this.nud_exposurelevel = new System.Windows.Forms.NumericUpDown();
            this.groupBox_vct = new System.Windows.Forms.GroupBox();
            this.rbtn_vct2 = new System.Windows.Forms.RadioButton();
            this.rbtn_vct1 = new System.Windows.Forms.RadioButton();
            this.groupBox_pel = new System.Windows.Forms.GroupBox();
            this.lab_peakinglevel = new System.Windows.Forms.Label();
            this.trb_peakinglevel = new System.Windows.Forms.TrackBar();
            this.nud_peakinglevel = new System.Windows.Forms.NumericUpDown();
            this.groupBox_fct = new System.Windows.Forms.GroupBox();
            this.rbtn_fct2 = new System.Windows.Forms.RadioButton();
            this.rbtn_fct1 = new System.Windows.Forms.RadioButton();
            this.groupBox_wf = new System.Windows.Forms.GroupBox();
            this.rbtn_wf5 = new System.Windows.Forms.RadioButton();
            this.rbtn_wf4 = new System.Windows.Forms.RadioButton();
            this.rbtn_wf3 = new System.Windows.Forms.RadioButton();
            this.rbtn_wf1 = new System.Windows.Forms.RadioButton();
            this.groupBox_timecode = new System.Windows.Forms.GroupBox();
            this.rbtn_tc3 = new System.Windows.Forms.RadioButton();
            this.rbtn_tc2 = new System.Windows.Forms.RadioButton();
            this.rbtn_tc1 = new System.Windows.Forms.RadioButton();
            this.groupBox_exp = new System.Windows.Forms.GroupBox();
            this.rbtn_exp2 = new System.Windows.Forms.RadioButton();
            this.rbtn_exp1 = new System.Windows.Forms.RadioButton();
            this.groupBox_fc = new System.Windows.Forms.GroupBox();
            this.rbtn_fc5 = new System.Windows.Forms.RadioButton();
            this.rbtn_fc4 = new System.Windows.Forms.RadioButton();
            this.rbtn_fc3 = new System.Windows.Forms.RadioButton();
            this.rbtn_fc2 = new System.Windows.Forms.RadioButton();
            this.rbtn_fc1 = new System.Windows.Forms.RadioButton();
            this.groupBox_pc = new System.Windows.Forms.GroupBox();
            this.rbtn_pc4 = new System.Windows.Forms.RadioButton();
            this.rbtn_pc3 = new System.Windows.Forms.RadioButton();
            this.rbtn_pc2 = new System.Windows.Forms.RadioButton();
            this.rbtn_pc1 = new System.Windows.Forms.RadioButton();
            this.groupBox_pk = new System.Windows.Forms.GroupBox();
            this.rbtn_pk2 = new System.Windows.Forms.RadioButton();
            this.rbtn_pk1 = new System.Windows.Forms.RadioButton();
            this.groupBox_hg = new System.Windows.Forms.GroupBox();
            this.rbtn_hg1 = new System.Windows.Forms.RadioButton();
            this.rbtn_hg2 = new System.Windows.Forms.RadioButton();
            this.tabPage_audio = new System.Windows.Forms.TabPage();
            this.groupBox_mute = new System.Windows.Forms.GroupBox();
            this.rbtn_mute2 = new System.Windows.Forms.RadioButton();
            this.rbtn_mute1 = new System.Windows.Forms.RadioButton();
            this.nud_volume = new System.Windows.Forms.NumericUpDown();
            this.groupBox_AudioCh = new System.Windows.Forms.GroupBox();
            this.rbtn_ach8 = new System.Windows.Forms.RadioButton();
            this.rbtn_ach7 = new System.Windows.Forms.RadioButton();
            this.rbtn_ach6 = new System.Windows.Forms.RadioButton();
            this.rbtn_ach5 = new System.Windows.Forms.RadioButton();
            this.rbtn_ach4 = new System.Windows.Forms.RadioButton();
            this.rbtn_ach3 = new System.Windows.Forms.RadioButton();
            this.rbtn_ach2 = new System.Windows.Forms.RadioButton();
            this.rbtn_ach1 = new System.Windows.Forms.RadioButton();
            this.groupBox_lm = new System.Windows.Forms.GroupBox();
            this.rbtn_lm2 = new System.Windows.Forms.RadioButton();
            this.rbtn_lm1 = new System.Windows.Forms.RadioButton();
            this.trb_volume = new System.Windows.Forms.TrackBar();
            this.lab_volume = new System.Windows.Forms.Label();
            this.tabPage_system = new System.Windows.Forms.TabPage();
            this.groupBox_osd = new System.Windows.Forms.GroupBox();
            this.rbtn_osd3 = new System.Windows.Forms.RadioButton();
            this.rbtn_osd2 = new System.Windows.Forms.RadioButton();
            this.rbtn_osd1 = new System.Windows.Forms.RadioButton();
            this.nud_backlight = new System.Windows.Forms.NumericUpDown();
            this.groupBox_reset = new System.Windows.Forms.GroupBox();
            this.btn_reset = new System.Windows.Forms.Button();
            this.trb_backlight = new System.Windows.Forms.TrackBar();
            this.lab_backlight = new System.Windows.Forms.Label();
            this.groupBox_cb = new System.Windows.Forms.GroupBox();
            this.rbtn_cb3 = new System.Windows.Forms.RadioButton();
            this.rbtn_cb2 = new System.Windows.Forms.RadioButton();
            this.rbtn_cb1 = new System.Windows.Forms.RadioButton();
            this.groupBox_lang = new System.Windows.Forms.GroupBox();
            this.rbtn_lang2 = new System.Windows.Forms.RadioButton();
            this.rbtn_lang1 = new System.Windows.Forms.RadioButton();
            this.groupBox_source = new System.Windows.Forms.GroupBox();
            this.rbtn_source2 = new System.Windows.Forms.RadioButton();
            this.rbtn_source1 = new System.Windows.Forms.RadioButton();
            this.btn_copy = new System.Windows.Forms.Button();
            this.groupBox_sendto = new System.Windows.Forms.GroupBox();
            this.chb_all = new System.Windows.Forms.CheckBox();
            this.btn_identify = new System.Windows.Forms.Button();
            this.lvw_ip = new System.Windows.Forms.ListView();
            this.btn_paste = new System.Windows.Forms.Button();
            this.lab_rec_count = new System.Windows.Forms.Label();
            this.lab_heart_count = new System.Windows.Forms.Label();
            this.lab_dis_count = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_picture.SuspendLayout();
            this.groupBox_hdr.SuspendLayout();
            this.groupBox_he.SuspendLayout();
            this.groupBox_rr.SuspendLayout();
            this.groupBox_RGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_gg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_bo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_go)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_ro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_gg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_rg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_rg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_ro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_go)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_bo)).BeginInit();
            this.groupBox_ct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nud_sharpness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_tint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_sharpness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_tint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_brightness)).BeginInit();
            this.tabPage_marker.SuspendLayout();
            this.groupBox_amu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_uh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_uv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_uv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_uh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_uh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_uh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_uv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_uv2)).BeginInit();
            this.groupBox_thn.SuspendLayout();
            this.groupBox_mm.SuspendLayout();
            this.groupBox_sm.SuspendLayout();
            this.groupBox_am.SuspendLayout();
            this.groupBox_mc.SuspendLayout();
            this.groupBox_cm.SuspendLayout();
            this.tabPage_function.SuspendLayout();
            this.groupBox_imgf.SuspendLayout();
            this.groupBox_anap.SuspendLayout();
            this.groupBox_zoom.SuspendLayout();
            this.groupBox_cf.SuspendLayout();
            this.groupBox_ar.SuspendLayout();
            this.groupBox_us.SuspendLayout();
            this.groupBox_fz.SuspendLayout();
            this.groupBox_hvd.SuspendLayout();
            this.groupBox_scan.SuspendLayout();
            this.tabPage_waveform.SuspendLayout();
            this.groupBox_fmd.SuspendLayout();
            this.groupBox_tran.SuspendLayout();
            this.groupBox_explev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_exposurelevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_exposurelevel)).BeginInit();
            this.groupBox_vct.SuspendLayout();
            this.groupBox_pel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_peakinglevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_peakinglevel)).BeginInit();
            this.groupBox_fct.SuspendLayout();
            this.groupBox_wf.SuspendLayout();
            this.groupBox_timecode.SuspendLayout();
            this.groupBox_exp.SuspendLayout();
            this.groupBox_fc.SuspendLayout();
            this.groupBox_pc.SuspendLayout();
            this.groupBox_pk.SuspendLayout();
            this.groupBox_hg.SuspendLayout();
            this.tabPage_audio.SuspendLayout();
            this.groupBox_mute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nud_volume)).BeginInit();
            this.groupBox_AudioCh.SuspendLayout();
            this.groupBox_lm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_volume)).BeginInit();
            this.tabPage_system.SuspendLayout();
            this.groupBox_osd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nud_backlight)).BeginInit();
            this.groupBox_reset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_backlight)).BeginInit();
            this.groupBox_cb.SuspendLayout();
            this.groupBox_lang.SuspendLayout();
            this.groupBox_source.SuspendLayout();
            this.groupBox_sendto.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0,"picture.png");
            this.imageList.Images.SetKeyName(1,"marker.png");
            this.imageList.Images.SetKeyName(2,"function.png");
            this.imageList.Images.SetKeyName(3,"waveform.png");
            this.imageList.Images.SetKeyName(4,"audio.png");
            this.imageList.Images.SetKeyName(5,"system.png");
            // 
            // lab_tmltype
            // 
            resources.ApplyResources(this.lab_tmltype,"lab_tmltype");
            this.lab_tmltype.Name = "lab_tmltype";
            // 
            // label_terminaltype
            // 
            resources.ApplyResources(this.label_terminaltype,"label_terminaltype");
            this.label_terminaltype.Name = "label_terminaltype";
            // 
            // lab_currentformat
            // 
            resources.ApplyResources(this.lab_currentformat,"lab_currentformat");
            this.lab_currentformat.Name = "lab_currentformat";
            // 
            // lab_signal
            // 
            resources.ApplyResources(this.lab_signal,"lab_signal");
            this.lab_signal.Name = "lab_signal";
            // 
            // lab_class
            // 
            resources.ApplyResources(this.lab_class,"lab_class");
            this.lab_class.Name = "lab_class";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.tabControl);
            resources.ApplyResources(this.panel1,"panel1");
            this.panel1.Name = "panel1";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_picture);
            this.tabControl.Controls.Add(this.tabPage_marker);
            this.tabControl.Controls.Add(this.tabPage_function);
            this.tabControl.Controls.Add(this.tabPage_waveform);
            this.tabControl.Controls.Add(this.tabPage_audio);
            this.tabControl.Controls.Add(this.tabPage_system);
            resources.ApplyResources(this.tabControl,"tabControl");
            this.tabControl.ImageList = this.imageList;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_Selected);
            // 
            // tabPage_picture
            // 
            resources.ApplyResources(this.tabPage_picture,"tabPage_picture");
            this.tabPage_picture.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_picture.Controls.Add(this.groupBox_hdr);
            this.tabPage_picture.Controls.Add(this.groupBox_he);
            this.tabPage_picture.Controls.Add(this.groupBox_rr);
            this.tabPage_picture.Controls.Add(this.groupBox_RGB);
            this.tabPage_picture.Controls.Add(this.groupBox_ct);
            this.tabPage_picture.Controls.Add(this.nud_sharpness);
            this.tabPage_picture.Controls.Add(this.nud_tint);
            this.tabPage_picture.Controls.Add(this.nud_saturation);
            this.tabPage_picture.Controls.Add(this.nud_contrast);
            this.tabPage_picture.Controls.Add(this.nud_brightness);
            this.tabPage_picture.Controls.Add(this.trb_sharpness);
            this.tabPage_picture.Controls.Add(this.trb_tint);
            this.tabPage_picture.Controls.Add(this.trb_saturation);
            this.tabPage_picture.Controls.Add(this.trb_contrast);
            this.tabPage_picture.Controls.Add(this.trb_brightness);
            this.tabPage_picture.Controls.Add(this.lab_sharpness);
            this.tabPage_picture.Controls.Add(this.lab_tint);
            this.tabPage_picture.Controls.Add(this.lab_saturation);
            this.tabPage_picture.Controls.Add(this.lab_contrast);
            this.tabPage_picture.Controls.Add(this.lab_brightness);
            this.tabPage_picture.Name = "tabPage_picture";
            this.tabPage_picture.Tag = 566;
            this.tabPage_picture.UseVisualStyleBackColor = true;
            // 
            // groupBox_hdr
            // 
            this.groupBox_hdr.Controls.Add(this.rbtn_hdr1);
            this.groupBox_hdr.Controls.Add(this.rbtn_hdr2);
            this.groupBox_hdr.Controls.Add(this.rbtn_hdr3);
            this.groupBox_hdr.Controls.Add(this.rbtn_hdr4);
            this.groupBox_hdr.Controls.Add(this.rbtn_hdr5);
            resources.ApplyResources(this.groupBox_hdr,"groupBox_hdr");
            this.groupBox_hdr.Name = "groupBox_hdr";
            this.groupBox_hdr.TabStop = false;
            // 
            // rbtn_hdr1
            // 
            resources.ApplyResources(this.rbtn_hdr1,"rbtn_hdr1");
            this.rbtn_hdr1.Name = "rbtn_hdr1";
            this.rbtn_hdr1.TabStop = true;
            this.rbtn_hdr1.UseVisualStyleBackColor = true;
            this.rbtn_hdr1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_hdr2
            // 
            resources.ApplyResources(this.rbtn_hdr2,"rbtn_hdr2");
            this.rbtn_hdr2.Name = "rbtn_hdr2";
            this.rbtn_hdr2.TabStop = true;
            this.rbtn_hdr2.UseVisualStyleBackColor = true;
            this.rbtn_hdr2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_hdr3
            // 
            resources.ApplyResources(this.rbtn_hdr3,"rbtn_hdr3");
            this.rbtn_hdr3.Name = "rbtn_hdr3";
            this.rbtn_hdr3.TabStop = true;
            this.rbtn_hdr3.UseVisualStyleBackColor = true;
            this.rbtn_hdr3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_hdr4
            // 
            resources.ApplyResources(this.rbtn_hdr4,"rbtn_hdr4");
            this.rbtn_hdr4.Name = "rbtn_hdr4";
            this.rbtn_hdr4.TabStop = true;
            this.rbtn_hdr4.UseVisualStyleBackColor = true;
            this.rbtn_hdr4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_hdr5
            // 
            resources.ApplyResources(this.rbtn_hdr5,"rbtn_hdr5");
            this.rbtn_hdr5.Name = "rbtn_hdr5";
            this.rbtn_hdr5.TabStop = true;
            this.rbtn_hdr5.UseVisualStyleBackColor = true;
            this.rbtn_hdr5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // groupBox_he
            // 
            this.groupBox_he.Controls.Add(this.rbtn_he1);
            this.groupBox_he.Controls.Add(this.rbtn_he2);
            resources.ApplyResources(this.groupBox_he,"groupBox_he");
            this.groupBox_he.Name = "groupBox_he";
            this.groupBox_he.TabStop = false;
            // 
            // rbtn_he1
            // 
            resources.ApplyResources(this.rbtn_he1,"rbtn_he1");
            this.rbtn_he1.Name = "rbtn_he1";
            this.rbtn_he1.TabStop = true;
            this.rbtn_he1.UseVisualStyleBackColor = true;
            this.rbtn_he1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_he2
            // 
            resources.ApplyResources(this.rbtn_he2,"rbtn_he2");
            this.rbtn_he2.Name = "rbtn_he2";
            this.rbtn_he2.TabStop = true;
            this.rbtn_he2.UseVisualStyleBackColor = true;
            this.rbtn_he2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // groupBox_rr
            // 
            this.groupBox_rr.Controls.Add(this.rbtn_rr1);
            this.groupBox_rr.Controls.Add(this.rbtn_rr2);
            resources.ApplyResources(this.groupBox_rr,"groupBox_rr");
            this.groupBox_rr.Name = "groupBox_rr";
            this.groupBox_rr.TabStop = false;
            this.groupBox_rr.Enter += new System.EventHandler(this.groupBox_rr_Enter);
            // 
            // rbtn_rr1
            // 
            resources.ApplyResources(this.rbtn_rr1,"rbtn_rr1");
            this.rbtn_rr1.Name = "rbtn_rr1";
            this.rbtn_rr1.TabStop = true;
            this.rbtn_rr1.UseVisualStyleBackColor = true;
            this.rbtn_rr1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_rr2
            // 
            resources.ApplyResources(this.rbtn_rr2,"rbtn_rr2");
            this.rbtn_rr2.Name = "rbtn_rr2";
            this.rbtn_rr2.TabStop = true;
            this.rbtn_rr2.UseVisualStyleBackColor = true;
            this.rbtn_rr2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // groupBox_RGB
            // 
            this.groupBox_RGB.Controls.Add(this.trb_gg);
            this.groupBox_RGB.Controls.Add(this.lab_rg);
            this.groupBox_RGB.Controls.Add(this.nud_bo);
            this.groupBox_RGB.Controls.Add(this.lab_gg);
            this.groupBox_RGB.Controls.Add(this.nud_go);
            this.groupBox_RGB.Controls.Add(this.lab_bg);
            this.groupBox_RGB.Controls.Add(this.nud_ro);
            this.groupBox_RGB.Controls.Add(this.lab_ro);
            this.groupBox_RGB.Controls.Add(this.nud_bg);
            this.groupBox_RGB.Controls.Add(this.lab_go);
            this.groupBox_RGB.Controls.Add(this.nud_gg);
            this.groupBox_RGB.Controls.Add(this.lab_bo);
            this.groupBox_RGB.Controls.Add(this.nud_rg);
            this.groupBox_RGB.Controls.Add(this.trb_rg);
            this.groupBox_RGB.Controls.Add(this.trb_bg);
            this.groupBox_RGB.Controls.Add(this.trb_ro);
            this.groupBox_RGB.Controls.Add(this.trb_go);
            this.groupBox_RGB.Controls.Add(this.trb_bo);
            resources.ApplyResources(this.groupBox_RGB,"groupBox_RGB");
            this.groupBox_RGB.Name = "groupBox_RGB";
            this.groupBox_RGB.TabStop = false;
            // 
            // trb_gg
            // 
            resources.ApplyResources(this.trb_gg,"trb_gg");
            this.trb_gg.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_gg.Maximum = 255;
            this.trb_gg.Name = "trb_gg";
            this.trb_gg.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_gg.Value = 255;
            this.trb_gg.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_gg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_gg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_gg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // lab_rg
            // 
            resources.ApplyResources(this.lab_rg,"lab_rg");
            this.lab_rg.Name = "lab_rg";
            // 
            // nud_bo
            // 
            resources.ApplyResources(this.nud_bo,"nud_bo");
            this.nud_bo.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.nud_bo.Name = "nud_bo";
            this.nud_bo.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_bo.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_bo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_bo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // lab_gg
            // 
            resources.ApplyResources(this.lab_gg,"lab_gg");
            this.lab_gg.Name = "lab_gg";
            // 
            // nud_go
            // 
            resources.ApplyResources(this.nud_go,"nud_go");
            this.nud_go.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.nud_go.Name = "nud_go";
            this.nud_go.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_go.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_go.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_go.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // lab_bg
            // 
            resources.ApplyResources(this.lab_bg,"lab_bg");
            this.lab_bg.Name = "lab_bg";
            // 
            // nud_ro
            // 
            resources.ApplyResources(this.nud_ro,"nud_ro");
            this.nud_ro.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.nud_ro.Name = "nud_ro";
            this.nud_ro.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_ro.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_ro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_ro.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // lab_ro
            // 
            resources.ApplyResources(this.lab_ro,"lab_ro");
            this.lab_ro.Name = "lab_ro";
            // 
            // nud_bg
            // 
            resources.ApplyResources(this.nud_bg,"nud_bg");
            this.nud_bg.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_bg.Name = "nud_bg";
            this.nud_bg.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_bg.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_bg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_bg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // lab_go
            // 
            resources.ApplyResources(this.lab_go,"lab_go");
            this.lab_go.Name = "lab_go";
            // 
            // nud_gg
            // 
            resources.ApplyResources(this.nud_gg,"nud_gg");
            this.nud_gg.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_gg.Name = "nud_gg";
            this.nud_gg.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_gg.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_gg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_gg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // lab_bo
            // 
            resources.ApplyResources(this.lab_bo,"lab_bo");
            this.lab_bo.Name = "lab_bo";
            // 
            // nud_rg
            // 
            resources.ApplyResources(this.nud_rg,"nud_rg");
            this.nud_rg.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_rg.Name = "nud_rg";
            this.nud_rg.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_rg.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_rg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_rg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_rg
            // 
            resources.ApplyResources(this.trb_rg,"trb_rg");
            this.trb_rg.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_rg.Maximum = 255;
            this.trb_rg.Name = "trb_rg";
            this.trb_rg.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_rg.Value = 255;
            this.trb_rg.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_rg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_rg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_rg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_bg
            // 
            resources.ApplyResources(this.trb_bg,"trb_bg");
            this.trb_bg.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_bg.Maximum = 255;
            this.trb_bg.Name = "trb_bg";
            this.trb_bg.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_bg.Value = 255;
            this.trb_bg.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_bg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_bg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_ro
            // 
            resources.ApplyResources(this.trb_ro,"trb_ro");
            this.trb_ro.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_ro.Maximum = 511;
            this.trb_ro.Name = "trb_ro";
            this.trb_ro.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_ro.Value = 255;
            this.trb_ro.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_ro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_ro.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_ro.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_go
            // 
            resources.ApplyResources(this.trb_go,"trb_go");
            this.trb_go.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_go.Maximum = 511;
            this.trb_go.Name = "trb_go";
            this.trb_go.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_go.Value = 255;
            this.trb_go.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_go.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_go.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_go.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_bo
            // 
            resources.ApplyResources(this.trb_bo,"trb_bo");
            this.trb_bo.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_bo.Maximum = 511;
            this.trb_bo.Name = "trb_bo";
            this.trb_bo.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_bo.Value = 255;
            this.trb_bo.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_bo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_bo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_bo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // groupBox_ct
            // 
            this.groupBox_ct.Controls.Add(this.rbtn_ct1);
            this.groupBox_ct.Controls.Add(this.rbtn_ct2);
            this.groupBox_ct.Controls.Add(this.rbtn_ct3);
            this.groupBox_ct.Controls.Add(this.rbtn_ct4);
            this.groupBox_ct.Controls.Add(this.rbtn_ct5);
            resources.ApplyResources(this.groupBox_ct,"groupBox_ct");
            this.groupBox_ct.Name = "groupBox_ct";
            this.groupBox_ct.TabStop = false;
            // 
            // rbtn_ct1
            // 
            resources.ApplyResources(this.rbtn_ct1,"rbtn_ct1");
            this.rbtn_ct1.Name = "rbtn_ct1";
            this.rbtn_ct1.TabStop = true;
            this.rbtn_ct1.UseVisualStyleBackColor = true;
            this.rbtn_ct1.CheckedChanged += new System.EventHandler(this.User_switchChange);
            this.rbtn_ct1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_ct2
            // 
            resources.ApplyResources(this.rbtn_ct2,"rbtn_ct2");
            this.rbtn_ct2.Name = "rbtn_ct2";
            this.rbtn_ct2.TabStop = true;
            this.rbtn_ct2.UseVisualStyleBackColor = true;
            this.rbtn_ct2.CheckedChanged += new System.EventHandler(this.User_switchChange);
            this.rbtn_ct2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_ct3
            // 
            resources.ApplyResources(this.rbtn_ct3,"rbtn_ct3");
            this.rbtn_ct3.Name = "rbtn_ct3";
            this.rbtn_ct3.TabStop = true;
            this.rbtn_ct3.UseVisualStyleBackColor = true;
            this.rbtn_ct3.CheckedChanged += new System.EventHandler(this.User_switchChange);
            this.rbtn_ct3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_ct4
            // 
            resources.ApplyResources(this.rbtn_ct4,"rbtn_ct4");
            this.rbtn_ct4.Name = "rbtn_ct4";
            this.rbtn_ct4.TabStop = true;
            this.rbtn_ct4.UseVisualStyleBackColor = true;
            this.rbtn_ct4.CheckedChanged += new System.EventHandler(this.User_switchChange);
            this.rbtn_ct4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // rbtn_ct5
            // 
            resources.ApplyResources(this.rbtn_ct5,"rbtn_ct5");
            this.rbtn_ct5.Name = "rbtn_ct5";
            this.rbtn_ct5.TabStop = true;
            this.rbtn_ct5.UseVisualStyleBackColor = true;
            this.rbtn_ct5.CheckedChanged += new System.EventHandler(this.User_switchChange);
            this.rbtn_ct5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // nud_sharpness
            // 
            resources.ApplyResources(this.nud_sharpness,"nud_sharpness");
            this.nud_sharpness.Name = "nud_sharpness";
            this.nud_sharpness.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_sharpness.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_sharpness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_sharpness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // nud_tint
            // 
            resources.ApplyResources(this.nud_tint,"nud_tint");
            this.nud_tint.Name = "nud_tint";
            this.nud_tint.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_tint.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_tint.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_tint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // nud_saturation
            // 
            resources.ApplyResources(this.nud_saturation,"nud_saturation");
            this.nud_saturation.Name = "nud_saturation";
            this.nud_saturation.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_saturation.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_saturation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_saturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // nud_contrast
            // 
            resources.ApplyResources(this.nud_contrast,"nud_contrast");
            this.nud_contrast.Name = "nud_contrast";
            this.nud_contrast.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_contrast.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_contrast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_contrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // nud_brightness
            // 
            resources.ApplyResources(this.nud_brightness,"nud_brightness");
            this.nud_brightness.Name = "nud_brightness";
            this.nud_brightness.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_brightness.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_brightness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_nud_KeyUp);
            this.nud_brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_sharpness
            // 
            resources.ApplyResources(this.trb_sharpness,"trb_sharpness");
            this.trb_sharpness.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_sharpness.Maximum = 100;
            this.trb_sharpness.Name = "trb_sharpness";
            this.trb_sharpness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_sharpness.Value = 50;
            this.trb_sharpness.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_sharpness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_sharpness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_sharpness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_tint
            // 
            resources.ApplyResources(this.trb_tint,"trb_tint");
            this.trb_tint.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_tint.Maximum = 100;
            this.trb_tint.Name = "trb_tint";
            this.trb_tint.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_tint.Value = 50;
            this.trb_tint.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_tint.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_tint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_tint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_saturation
            // 
            resources.ApplyResources(this.trb_saturation,"trb_saturation");
            this.trb_saturation.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_saturation.Maximum = 100;
            this.trb_saturation.Name = "trb_saturation";
            this.trb_saturation.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_saturation.Value = 50;
            this.trb_saturation.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_saturation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_saturation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_saturation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_contrast
            // 
            resources.ApplyResources(this.trb_contrast,"trb_contrast");
            this.trb_contrast.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_contrast.Maximum = 100;
            this.trb_contrast.Name = "trb_contrast";
            this.trb_contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_contrast.Value = 50;
            this.trb_contrast.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_contrast.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_contrast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_contrast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // trb_brightness
            // 
            resources.ApplyResources(this.trb_brightness,"trb_brightness");
            this.trb_brightness.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_brightness.Maximum = 100;
            this.trb_brightness.Name = "trb_brightness";
            this.trb_brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_brightness.Value = 50;
            this.trb_brightness.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_brightness.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Picture_trb_KeyUp);
            this.trb_brightness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_brightness.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
            // 
            // lab_sharpness
            // 
            resources.ApplyResources(this.lab_sharpness,"lab_sharpness");
            this.lab_sharpness.Name = "lab_sharpness";
            // 
            // lab_tint
            // 
            resources.ApplyResources(this.lab_tint,"lab_tint");
            this.lab_tint.Name = "lab_tint";
            // 
            // lab_saturation
            // 
            resources.ApplyResources(this.lab_saturation,"lab_saturation");
            this.lab_saturation.Name = "lab_saturation";
            // 
            // lab_contrast
            // 
            resources.ApplyResources(this.lab_contrast,"lab_contrast");
            this.lab_contrast.Name = "lab_contrast";
            // 
            // lab_brightness
            // 
            resources.ApplyResources(this.lab_brightness,"lab_brightness");
            this.lab_brightness.Name = "lab_brightness";
            // 
            // tabPage_marker
            // 
            this.tabPage_marker.Controls.Add(this.groupBox_amu);
            this.tabPage_marker.Controls.Add(this.groupBox_thn);
            this.tabPage_marker.Controls.Add(this.groupBox_mm);
            this.tabPage_marker.Controls.Add(this.groupBox_sm);
            this.tabPage_marker.Controls.Add(this.groupBox_am);
            this.tabPage_marker.Controls.Add(this.groupBox_mc);
            this.tabPage_marker.Controls.Add(this.groupBox_cm);
            resources.ApplyResources(this.tabPage_marker,"tabPage_marker");
            this.tabPage_marker.Name = "tabPage_marker";
            this.tabPage_marker.Tag = 559;
            this.tabPage_marker.UseVisualStyleBackColor = true;
            // 
            // groupBox_amu
            // 
            this.groupBox_amu.Controls.Add(this.trb_uh2);
            this.groupBox_amu.Controls.Add(this.lab_uh1);
            this.groupBox_amu.Controls.Add(this.lab_uh2);
            this.groupBox_amu.Controls.Add(this.lab_uv1);
            this.groupBox_amu.Controls.Add(this.nud_uv2);
            this.groupBox_amu.Controls.Add(this.lab_uv2);
            this.groupBox_amu.Controls.Add(this.nud_uv1);
            this.groupBox_amu.Controls.Add(this.nud_uh2);
            this.groupBox_amu.Controls.Add(this.nud_uh1);
            this.groupBox_amu.Controls.Add(this.trb_uh1);
            this.groupBox_amu.Controls.Add(this.trb_uv1);
            this.groupBox_amu.Controls.Add(this.trb_uv2);
            resources.ApplyResources(this.groupBox_amu,"groupBox_amu");
            this.groupBox_amu.Name = "groupBox_amu";
            this.groupBox_amu.TabStop = false;
            // 
            // trb_uh2
            // 
            resources.ApplyResources(this.trb_uh2,"trb_uh2");
            this.trb_uh2.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_uh2.Maximum = 1920;
            this.trb_uh2.Minimum = 1;
            this.trb_uh2.Name = "trb_uh2";
            this.trb_uh2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_uh2.Value = 255;
            this.trb_uh2.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_uh2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Marker_trb_KeyUp);
            this.trb_uh2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_uh2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // lab_uh1
            // 
            resources.ApplyResources(this.lab_uh1,"lab_uh1");
            this.lab_uh1.Name = "lab_uh1";
            // 
            // lab_uh2
            // 
            resources.ApplyResources(this.lab_uh2,"lab_uh2");
            this.lab_uh2.Name = "lab_uh2";
            // 
            // lab_uv1
            // 
            resources.ApplyResources(this.lab_uv1,"lab_uv1");
            this.lab_uv1.Name = "lab_uv1";
            // 
            // nud_uv2
            // 
            resources.ApplyResources(this.nud_uv2,"nud_uv2");
            this.nud_uv2.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.nud_uv2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_uv2.Name = "nud_uv2";
            this.nud_uv2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_uv2.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_uv2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Marker_nud_KeyUp);
            this.nud_uv2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // lab_uv2
            // 
            resources.ApplyResources(this.lab_uv2,"lab_uv2");
            this.lab_uv2.Name = "lab_uv2";
            // 
            // nud_uv1
            // 
            resources.ApplyResources(this.nud_uv1,"nud_uv1");
            this.nud_uv1.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.nud_uv1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_uv1.Name = "nud_uv1";
            this.nud_uv1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_uv1.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_uv1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Marker_nud_KeyUp);
            this.nud_uv1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // nud_uh2
            // 
            resources.ApplyResources(this.nud_uh2,"nud_uh2");
            this.nud_uh2.Maximum = new decimal(new int[] {
            1920,
            0,
            0,
            0});
            this.nud_uh2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_uh2.Name = "nud_uh2";
            this.nud_uh2.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_uh2.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_uh2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Marker_nud_KeyUp);
            this.nud_uh2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // nud_uh1
            // 
            resources.ApplyResources(this.nud_uh1,"nud_uh1");
            this.nud_uh1.Maximum = new decimal(new int[] {
            1920,
            0,
            0,
            0});
            this.nud_uh1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_uh1.Name = "nud_uh1";
            this.nud_uh1.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nud_uh1.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_uh1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Marker_nud_KeyUp);
            this.nud_uh1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // trb_uh1
            // 
            resources.ApplyResources(this.trb_uh1,"trb_uh1");
            this.trb_uh1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_uh1.Maximum = 1920;
            this.trb_uh1.Minimum = 1;
            this.trb_uh1.Name = "trb_uh1";
            this.trb_uh1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_uh1.Value = 255;
            this.trb_uh1.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_uh1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Marker_trb_KeyUp);
            this.trb_uh1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_uh1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // trb_uv1
            // 
            resources.ApplyResources(this.trb_uv1,"trb_uv1");
            this.trb_uv1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_uv1.Maximum = 1080;
            this.trb_uv1.Minimum = 1;
            this.trb_uv1.Name = "trb_uv1";
            this.trb_uv1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_uv1.Value = 255;
            this.trb_uv1.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_uv1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Marker_trb_KeyUp);
            this.trb_uv1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_uv1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // trb_uv2
            // 
            resources.ApplyResources(this.trb_uv2,"trb_uv2");
            this.trb_uv2.BackColor = System.Drawing.SystemColors.HighlightText;
            this.trb_uv2.Maximum = 1080;
            this.trb_uv2.Minimum = 1;
            this.trb_uv2.Name = "trb_uv2";
            this.trb_uv2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_uv2.Value = 255;
            this.trb_uv2.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_uv2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Marker_trb_KeyUp);
            this.trb_uv2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_uv2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // groupBox_thn
            // 
            this.groupBox_thn.Controls.Add(this.rbtn_thn7);
            this.groupBox_thn.Controls.Add(this.rbtn_thn3);
            this.groupBox_thn.Controls.Add(this.rbtn_thn5);
            this.groupBox_thn.Controls.Add(this.rbtn_thn2);
            this.groupBox_thn.Controls.Add(this.rbtn_thn6);
            this.groupBox_thn.Controls.Add(this.rbtn_thn4);
            this.groupBox_thn.Controls.Add(this.rbtn_thn1);
            resources.ApplyResources(this.groupBox_thn,"groupBox_thn");
            this.groupBox_thn.Name = "groupBox_thn";
            this.groupBox_thn.TabStop = false;
            // 
            // rbtn_thn7
            // 
            resources.ApplyResources(this.rbtn_thn7,"rbtn_thn7");
            this.rbtn_thn7.Name = "rbtn_thn7";
            this.rbtn_thn7.TabStop = true;
            this.rbtn_thn7.UseVisualStyleBackColor = true;
            this.rbtn_thn7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_thn3
            // 
            resources.ApplyResources(this.rbtn_thn3,"rbtn_thn3");
            this.rbtn_thn3.Name = "rbtn_thn3";
            this.rbtn_thn3.TabStop = true;
            this.rbtn_thn3.UseVisualStyleBackColor = true;
            this.rbtn_thn3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_thn5
            // 
            resources.ApplyResources(this.rbtn_thn5,"rbtn_thn5");
            this.rbtn_thn5.Name = "rbtn_thn5";
            this.rbtn_thn5.TabStop = true;
            this.rbtn_thn5.UseVisualStyleBackColor = true;
            this.rbtn_thn5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_thn2
            // 
            resources.ApplyResources(this.rbtn_thn2,"rbtn_thn2");
            this.rbtn_thn2.Name = "rbtn_thn2";
            this.rbtn_thn2.TabStop = true;
            this.rbtn_thn2.UseVisualStyleBackColor = true;
            this.rbtn_thn2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_thn6
            // 
            resources.ApplyResources(this.rbtn_thn6,"rbtn_thn6");
            this.rbtn_thn6.Name = "rbtn_thn6";
            this.rbtn_thn6.TabStop = true;
            this.rbtn_thn6.UseVisualStyleBackColor = true;
            this.rbtn_thn6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_thn4
            // 
            resources.ApplyResources(this.rbtn_thn4,"rbtn_thn4");
            this.rbtn_thn4.Name = "rbtn_thn4";
            this.rbtn_thn4.TabStop = true;
            this.rbtn_thn4.UseVisualStyleBackColor = true;
            this.rbtn_thn4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_thn1
            // 
            resources.ApplyResources(this.rbtn_thn1,"rbtn_thn1");
            this.rbtn_thn1.Name = "rbtn_thn1";
            this.rbtn_thn1.TabStop = true;
            this.rbtn_thn1.UseVisualStyleBackColor = true;
            this.rbtn_thn1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // groupBox_mm
            // 
            this.groupBox_mm.Controls.Add(this.rbtn_mm8);
            this.groupBox_mm.Controls.Add(this.rbtn_mm7);
            this.groupBox_mm.Controls.Add(this.rbtn_mm6);
            this.groupBox_mm.Controls.Add(this.rbtn_mm5);
            this.groupBox_mm.Controls.Add(this.rbtn_mm4);
            this.groupBox_mm.Controls.Add(this.rbtn_mm3);
            this.groupBox_mm.Controls.Add(this.rbtn_mm2);
            this.groupBox_mm.Controls.Add(this.rbtn_mm1);
            resources.ApplyResources(this.groupBox_mm,"groupBox_mm");
            this.groupBox_mm.Name = "groupBox_mm";
            this.groupBox_mm.TabStop = false;
            // 
            // rbtn_mm8
            // 
            resources.ApplyResources(this.rbtn_mm8,"rbtn_mm8");
            this.rbtn_mm8.Name = "rbtn_mm8";
            this.rbtn_mm8.TabStop = true;
            this.rbtn_mm8.UseVisualStyleBackColor = true;
            this.rbtn_mm8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mm7
            // 
            resources.ApplyResources(this.rbtn_mm7,"rbtn_mm7");
            this.rbtn_mm7.Name = "rbtn_mm7";
            this.rbtn_mm7.TabStop = true;
            this.rbtn_mm7.UseVisualStyleBackColor = true;
            this.rbtn_mm7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mm6
            // 
            resources.ApplyResources(this.rbtn_mm6,"rbtn_mm6");
            this.rbtn_mm6.Name = "rbtn_mm6";
            this.rbtn_mm6.TabStop = true;
            this.rbtn_mm6.UseVisualStyleBackColor = true;
            this.rbtn_mm6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mm5
            // 
            resources.ApplyResources(this.rbtn_mm5,"rbtn_mm5");
            this.rbtn_mm5.Name = "rbtn_mm5";
            this.rbtn_mm5.TabStop = true;
            this.rbtn_mm5.UseVisualStyleBackColor = true;
            this.rbtn_mm5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mm4
            // 
            resources.ApplyResources(this.rbtn_mm4,"rbtn_mm4");
            this.rbtn_mm4.Name = "rbtn_mm4";
            this.rbtn_mm4.TabStop = true;
            this.rbtn_mm4.UseVisualStyleBackColor = true;
            this.rbtn_mm4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mm3
            // 
            resources.ApplyResources(this.rbtn_mm3,"rbtn_mm3");
            this.rbtn_mm3.Name = "rbtn_mm3";
            this.rbtn_mm3.TabStop = true;
            this.rbtn_mm3.UseVisualStyleBackColor = true;
            this.rbtn_mm3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mm2
            // 
            resources.ApplyResources(this.rbtn_mm2,"rbtn_mm2");
            this.rbtn_mm2.Name = "rbtn_mm2";
            this.rbtn_mm2.TabStop = true;
            this.rbtn_mm2.UseVisualStyleBackColor = true;
            this.rbtn_mm2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mm1
            // 
            resources.ApplyResources(this.rbtn_mm1,"rbtn_mm1");
            this.rbtn_mm1.Name = "rbtn_mm1";
            this.rbtn_mm1.TabStop = true;
            this.rbtn_mm1.UseVisualStyleBackColor = true;
            this.rbtn_mm1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // groupBox_sm
            // 
            this.groupBox_sm.Controls.Add(this.rbtn_sm7);
            this.groupBox_sm.Controls.Add(this.rbtn_sm6);
            this.groupBox_sm.Controls.Add(this.rbtn_sm5);
            this.groupBox_sm.Controls.Add(this.rbtn_sm4);
            this.groupBox_sm.Controls.Add(this.rbtn_sm3);
            this.groupBox_sm.Controls.Add(this.rbtn_sm2);
            this.groupBox_sm.Controls.Add(this.rbtn_sm1);
            resources.ApplyResources(this.groupBox_sm,"groupBox_sm");
            this.groupBox_sm.Name = "groupBox_sm";
            this.groupBox_sm.TabStop = false;
            // 
            // rbtn_sm7
            // 
            resources.ApplyResources(this.rbtn_sm7,"rbtn_sm7");
            this.rbtn_sm7.Name = "rbtn_sm7";
            this.rbtn_sm7.TabStop = true;
            this.rbtn_sm7.UseVisualStyleBackColor = true;
            this.rbtn_sm7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_sm6
            // 
            resources.ApplyResources(this.rbtn_sm6,"rbtn_sm6");
            this.rbtn_sm6.Name = "rbtn_sm6";
            this.rbtn_sm6.TabStop = true;
            this.rbtn_sm6.UseVisualStyleBackColor = true;
            this.rbtn_sm6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_sm5
            // 
            resources.ApplyResources(this.rbtn_sm5,"rbtn_sm5");
            this.rbtn_sm5.Name = "rbtn_sm5";
            this.rbtn_sm5.TabStop = true;
            this.rbtn_sm5.UseVisualStyleBackColor = true;
            this.rbtn_sm5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_sm4
            // 
            resources.ApplyResources(this.rbtn_sm4,"rbtn_sm4");
            this.rbtn_sm4.Name = "rbtn_sm4";
            this.rbtn_sm4.TabStop = true;
            this.rbtn_sm4.UseVisualStyleBackColor = true;
            this.rbtn_sm4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_sm3
            // 
            resources.ApplyResources(this.rbtn_sm3,"rbtn_sm3");
            this.rbtn_sm3.Name = "rbtn_sm3";
            this.rbtn_sm3.TabStop = true;
            this.rbtn_sm3.UseVisualStyleBackColor = true;
            this.rbtn_sm3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_sm2
            // 
            resources.ApplyResources(this.rbtn_sm2,"rbtn_sm2");
            this.rbtn_sm2.Name = "rbtn_sm2";
            this.rbtn_sm2.TabStop = true;
            this.rbtn_sm2.UseVisualStyleBackColor = true;
            this.rbtn_sm2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_sm1
            // 
            resources.ApplyResources(this.rbtn_sm1,"rbtn_sm1");
            this.rbtn_sm1.Name = "rbtn_sm1";
            this.rbtn_sm1.TabStop = true;
            this.rbtn_sm1.UseVisualStyleBackColor = true;
            this.rbtn_sm1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // groupBox_am
            // 
            this.groupBox_am.Controls.Add(this.rbtn_am9);
            this.groupBox_am.Controls.Add(this.rbtn_am8);
            this.groupBox_am.Controls.Add(this.rbtn_am5);
            this.groupBox_am.Controls.Add(this.rbtn_am7);
            this.groupBox_am.Controls.Add(this.rbtn_am6);
            this.groupBox_am.Controls.Add(this.rbtn_am4);
            this.groupBox_am.Controls.Add(this.rbtn_am3);
            this.groupBox_am.Controls.Add(this.rbtn_am2);
            this.groupBox_am.Controls.Add(this.rbtn_am1);
            resources.ApplyResources(this.groupBox_am,"groupBox_am");
            this.groupBox_am.Name = "groupBox_am";
            this.groupBox_am.TabStop = false;
            // 
            // rbtn_am9
            // 
            resources.ApplyResources(this.rbtn_am9,"rbtn_am9");
            this.rbtn_am9.Name = "rbtn_am9";
            this.rbtn_am9.TabStop = true;
            this.rbtn_am9.UseVisualStyleBackColor = true;
            this.rbtn_am9.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_am8
            // 
            resources.ApplyResources(this.rbtn_am8,"rbtn_am8");
            this.rbtn_am8.Name = "rbtn_am8";
            this.rbtn_am8.TabStop = true;
            this.rbtn_am8.UseVisualStyleBackColor = true;
            this.rbtn_am8.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_am5
            // 
            resources.ApplyResources(this.rbtn_am5,"rbtn_am5");
            this.rbtn_am5.Name = "rbtn_am5";
            this.rbtn_am5.TabStop = true;
            this.rbtn_am5.UseVisualStyleBackColor = true;
            this.rbtn_am5.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_am7
            // 
            resources.ApplyResources(this.rbtn_am7,"rbtn_am7");
            this.rbtn_am7.Name = "rbtn_am7";
            this.rbtn_am7.TabStop = true;
            this.rbtn_am7.UseVisualStyleBackColor = true;
            this.rbtn_am7.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_am6
            // 
            resources.ApplyResources(this.rbtn_am6,"rbtn_am6");
            this.rbtn_am6.Name = "rbtn_am6";
            this.rbtn_am6.TabStop = true;
            this.rbtn_am6.UseVisualStyleBackColor = true;
            this.rbtn_am6.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_am4
            // 
            resources.ApplyResources(this.rbtn_am4,"rbtn_am4");
            this.rbtn_am4.Name = "rbtn_am4";
            this.rbtn_am4.TabStop = true;
            this.rbtn_am4.UseVisualStyleBackColor = true;
            this.rbtn_am4.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_am3
            // 
            resources.ApplyResources(this.rbtn_am3,"rbtn_am3");
            this.rbtn_am3.Name = "rbtn_am3";
            this.rbtn_am3.TabStop = true;
            this.rbtn_am3.UseVisualStyleBackColor = true;
            this.rbtn_am3.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_am2
            // 
            resources.ApplyResources(this.rbtn_am2,"rbtn_am2");
            this.rbtn_am2.Name = "rbtn_am2";
            this.rbtn_am2.TabStop = true;
            this.rbtn_am2.UseVisualStyleBackColor = true;
            this.rbtn_am2.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_am1
            // 
            resources.ApplyResources(this.rbtn_am1,"rbtn_am1");
            this.rbtn_am1.Name = "rbtn_am1";
            this.rbtn_am1.TabStop = true;
            this.rbtn_am1.UseVisualStyleBackColor = true;
            this.rbtn_am1.CheckedChanged += new System.EventHandler(this.ApUser_switchChange);
            this.rbtn_am1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // groupBox_mc
            // 
            this.groupBox_mc.Controls.Add(this.rbtn_mc5);
            this.groupBox_mc.Controls.Add(this.rbtn_mc4);
            this.groupBox_mc.Controls.Add(this.rbtn_mc3);
            this.groupBox_mc.Controls.Add(this.rbtn_mc2);
            this.groupBox_mc.Controls.Add(this.rbtn_mc1);
            resources.ApplyResources(this.groupBox_mc,"groupBox_mc");
            this.groupBox_mc.Name = "groupBox_mc";
            this.groupBox_mc.TabStop = false;
            // 
            // rbtn_mc5
            // 
            resources.ApplyResources(this.rbtn_mc5,"rbtn_mc5");
            this.rbtn_mc5.Name = "rbtn_mc5";
            this.rbtn_mc5.TabStop = true;
            this.rbtn_mc5.UseVisualStyleBackColor = true;
            this.rbtn_mc5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mc4
            // 
            resources.ApplyResources(this.rbtn_mc4,"rbtn_mc4");
            this.rbtn_mc4.Name = "rbtn_mc4";
            this.rbtn_mc4.TabStop = true;
            this.rbtn_mc4.UseVisualStyleBackColor = true;
            this.rbtn_mc4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mc3
            // 
            resources.ApplyResources(this.rbtn_mc3,"rbtn_mc3");
            this.rbtn_mc3.Name = "rbtn_mc3";
            this.rbtn_mc3.TabStop = true;
            this.rbtn_mc3.UseVisualStyleBackColor = true;
            this.rbtn_mc3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mc2
            // 
            resources.ApplyResources(this.rbtn_mc2,"rbtn_mc2");
            this.rbtn_mc2.Name = "rbtn_mc2";
            this.rbtn_mc2.TabStop = true;
            this.rbtn_mc2.UseVisualStyleBackColor = true;
            this.rbtn_mc2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_mc1
            // 
            resources.ApplyResources(this.rbtn_mc1,"rbtn_mc1");
            this.rbtn_mc1.Name = "rbtn_mc1";
            this.rbtn_mc1.TabStop = true;
            this.rbtn_mc1.UseVisualStyleBackColor = true;
            this.rbtn_mc1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // groupBox_cm
            // 
            this.groupBox_cm.Controls.Add(this.rbtn_cmon);
            this.groupBox_cm.Controls.Add(this.rbtn_cmoff);
            resources.ApplyResources(this.groupBox_cm,"groupBox_cm");
            this.groupBox_cm.Name = "groupBox_cm";
            this.groupBox_cm.TabStop = false;
            // 
            // rbtn_cmon
            // 
            resources.ApplyResources(this.rbtn_cmon,"rbtn_cmon");
            this.rbtn_cmon.Name = "rbtn_cmon";
            this.rbtn_cmon.TabStop = true;
            this.rbtn_cmon.UseVisualStyleBackColor = true;
            this.rbtn_cmon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // rbtn_cmoff
            // 
            resources.ApplyResources(this.rbtn_cmoff,"rbtn_cmoff");
            this.rbtn_cmoff.Name = "rbtn_cmoff";
            this.rbtn_cmoff.TabStop = true;
            this.rbtn_cmoff.UseVisualStyleBackColor = true;
            this.rbtn_cmoff.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Marker_MouseUp);
            // 
            // tabPage_function
            // 
            resources.ApplyResources(this.tabPage_function,"tabPage_function");
            this.tabPage_function.Controls.Add(this.groupBox_imgf);
            this.tabPage_function.Controls.Add(this.groupBox_anap);
            this.tabPage_function.Controls.Add(this.groupBox_zoom);
            this.tabPage_function.Controls.Add(this.groupBox_cf);
            this.tabPage_function.Controls.Add(this.groupBox_ar);
            this.tabPage_function.Controls.Add(this.groupBox_us);
            this.tabPage_function.Controls.Add(this.groupBox_fz);
            this.tabPage_function.Controls.Add(this.groupBox_hvd);
            this.tabPage_function.Controls.Add(this.groupBox_scan);
            this.tabPage_function.Name = "tabPage_function";
            this.tabPage_function.Tag = 472;
            this.tabPage_function.UseVisualStyleBackColor = true;
            // 
            // groupBox_imgf
            // 
            this.groupBox_imgf.Controls.Add(this.rbtn_imgf4);
            this.groupBox_imgf.Controls.Add(this.rbtn_imgf3);
            this.groupBox_imgf.Controls.Add(this.rbtn_imgf2);
            this.groupBox_imgf.Controls.Add(this.rbtn_imgf1);
            resources.ApplyResources(this.groupBox_imgf,"groupBox_imgf");
            this.groupBox_imgf.Name = "groupBox_imgf";
            this.groupBox_imgf.TabStop = false;
            // 
            // rbtn_imgf4
            // 
            resources.ApplyResources(this.rbtn_imgf4,"rbtn_imgf4");
            this.rbtn_imgf4.Name = "rbtn_imgf4";
            this.rbtn_imgf4.TabStop = true;
            this.rbtn_imgf4.UseVisualStyleBackColor = true;
            this.rbtn_imgf4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_imgf3
            // 
            resources.ApplyResources(this.rbtn_imgf3,"rbtn_imgf3");
            this.rbtn_imgf3.Name = "rbtn_imgf3";
            this.rbtn_imgf3.TabStop = true;
            this.rbtn_imgf3.UseVisualStyleBackColor = true;
            this.rbtn_imgf3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_imgf2
            // 
            resources.ApplyResources(this.rbtn_imgf2,"rbtn_imgf2");
            this.rbtn_imgf2.Name = "rbtn_imgf2";
            this.rbtn_imgf2.TabStop = true;
            this.rbtn_imgf2.UseVisualStyleBackColor = true;
            this.rbtn_imgf2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_imgf1
            // 
            resources.ApplyResources(this.rbtn_imgf1,"rbtn_imgf1");
            this.rbtn_imgf1.Name = "rbtn_imgf1";
            this.rbtn_imgf1.TabStop = true;
            this.rbtn_imgf1.UseVisualStyleBackColor = true;
            this.rbtn_imgf1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // groupBox_anap
            // 
            this.groupBox_anap.Controls.Add(this.rbtn_anap6);
            this.groupBox_anap.Controls.Add(this.rbtn_anap5);
            this.groupBox_anap.Controls.Add(this.rbtn_anap4);
            this.groupBox_anap.Controls.Add(this.rbtn_anap3);
            this.groupBox_anap.Controls.Add(this.rbtn_anap2);
            this.groupBox_anap.Controls.Add(this.rbtn_anap1);
            resources.ApplyResources(this.groupBox_anap,"groupBox_anap");
            this.groupBox_anap.Name = "groupBox_anap";
            this.groupBox_anap.TabStop = false;
            // 
            // rbtn_anap6
            // 
            resources.ApplyResources(this.rbtn_anap6,"rbtn_anap6");
            this.rbtn_anap6.Name = "rbtn_anap6";
            this.rbtn_anap6.TabStop = true;
            this.rbtn_anap6.UseVisualStyleBackColor = true;
            this.rbtn_anap6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnamCheckedChange);
            this.rbtn_anap6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_anap5
            // 
            resources.ApplyResources(this.rbtn_anap5,"rbtn_anap5");
            this.rbtn_anap5.Name = "rbtn_anap5";
            this.rbtn_anap5.TabStop = true;
            this.rbtn_anap5.UseVisualStyleBackColor = true;
            this.rbtn_anap5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnamCheckedChange);
            this.rbtn_anap5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_anap4
            // 
            resources.ApplyResources(this.rbtn_anap4,"rbtn_anap4");
            this.rbtn_anap4.Name = "rbtn_anap4";
            this.rbtn_anap4.TabStop = true;
            this.rbtn_anap4.UseVisualStyleBackColor = true;
            this.rbtn_anap4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnamCheckedChange);
            this.rbtn_anap4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_anap3
            // 
            resources.ApplyResources(this.rbtn_anap3,"rbtn_anap3");
            this.rbtn_anap3.Name = "rbtn_anap3";
            this.rbtn_anap3.TabStop = true;
            this.rbtn_anap3.UseVisualStyleBackColor = true;
            this.rbtn_anap3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnamCheckedChange);
            this.rbtn_anap3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_anap2
            // 
            resources.ApplyResources(this.rbtn_anap2,"rbtn_anap2");
            this.rbtn_anap2.Name = "rbtn_anap2";
            this.rbtn_anap2.TabStop = true;
            this.rbtn_anap2.UseVisualStyleBackColor = true;
            this.rbtn_anap2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnamCheckedChange);
            this.rbtn_anap2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_anap1
            // 
            resources.ApplyResources(this.rbtn_anap1,"rbtn_anap1");
            this.rbtn_anap1.Name = "rbtn_anap1";
            this.rbtn_anap1.TabStop = true;
            this.rbtn_anap1.UseVisualStyleBackColor = true;
            this.rbtn_anap1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AnamCheckedChange);
            this.rbtn_anap1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // groupBox_zoom
            // 
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom9);
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom8);
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom7);
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom6);
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom5);
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom4);
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom3);
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom2);
            this.groupBox_zoom.Controls.Add(this.rbtn_zoom1);
            resources.ApplyResources(this.groupBox_zoom,"groupBox_zoom");
            this.groupBox_zoom.Name = "groupBox_zoom";
            this.groupBox_zoom.TabStop = false;
            // 
            // rbtn_zoom9
            // 
            resources.ApplyResources(this.rbtn_zoom9,"rbtn_zoom9");
            this.rbtn_zoom9.Name = "rbtn_zoom9";
            this.rbtn_zoom9.TabStop = true;
            this.rbtn_zoom9.UseVisualStyleBackColor = true;
            this.rbtn_zoom9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_zoom8
            // 
            resources.ApplyResources(this.rbtn_zoom8,"rbtn_zoom8");
            this.rbtn_zoom8.Name = "rbtn_zoom8";
            this.rbtn_zoom8.TabStop = true;
            this.rbtn_zoom8.UseVisualStyleBackColor = true;
            this.rbtn_zoom8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_zoom7
            // 
            resources.ApplyResources(this.rbtn_zoom7,"rbtn_zoom7");
            this.rbtn_zoom7.Name = "rbtn_zoom7";
            this.rbtn_zoom7.TabStop = true;
            this.rbtn_zoom7.UseVisualStyleBackColor = true;
            this.rbtn_zoom7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_zoom6
            // 
            resources.ApplyResources(this.rbtn_zoom6,"rbtn_zoom6");
            this.rbtn_zoom6.Name = "rbtn_zoom6";
            this.rbtn_zoom6.TabStop = true;
            this.rbtn_zoom6.UseVisualStyleBackColor = true;
            this.rbtn_zoom6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_zoom5
            // 
            resources.ApplyResources(this.rbtn_zoom5,"rbtn_zoom5");
            this.rbtn_zoom5.Name = "rbtn_zoom5";
            this.rbtn_zoom5.TabStop = true;
            this.rbtn_zoom5.UseVisualStyleBackColor = true;
            this.rbtn_zoom5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_zoom4
            // 
            resources.ApplyResources(this.rbtn_zoom4,"rbtn_zoom4");
            this.rbtn_zoom4.Name = "rbtn_zoom4";
            this.rbtn_zoom4.TabStop = true;
            this.rbtn_zoom4.UseVisualStyleBackColor = true;
            this.rbtn_zoom4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_zoom3
            // 
            resources.ApplyResources(this.rbtn_zoom3,"rbtn_zoom3");
            this.rbtn_zoom3.Name = "rbtn_zoom3";
            this.rbtn_zoom3.TabStop = true;
            this.rbtn_zoom3.UseVisualStyleBackColor = true;
            this.rbtn_zoom3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_zoom2
            // 
            resources.ApplyResources(this.rbtn_zoom2,"rbtn_zoom2");
            this.rbtn_zoom2.Name = "rbtn_zoom2";
            this.rbtn_zoom2.TabStop = true;
            this.rbtn_zoom2.UseVisualStyleBackColor = true;
            this.rbtn_zoom2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_zoom1
            // 
            resources.ApplyResources(this.rbtn_zoom1,"rbtn_zoom1");
            this.rbtn_zoom1.Name = "rbtn_zoom1";
            this.rbtn_zoom1.TabStop = true;
            this.rbtn_zoom1.UseVisualStyleBackColor = true;
            this.rbtn_zoom1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // groupBox_cf
            // 
            this.groupBox_cf.Controls.Add(this.rbtn_cf5);
            this.groupBox_cf.Controls.Add(this.rbtn_cf4);
            this.groupBox_cf.Controls.Add(this.rbtn_cf3);
            this.groupBox_cf.Controls.Add(this.rbtn_cf2);
            this.groupBox_cf.Controls.Add(this.rbtn_cf1);
            resources.ApplyResources(this.groupBox_cf,"groupBox_cf");
            this.groupBox_cf.Name = "groupBox_cf";
            this.groupBox_cf.TabStop = false;
            // 
            // rbtn_cf5
            // 
            resources.ApplyResources(this.rbtn_cf5,"rbtn_cf5");
            this.rbtn_cf5.Name = "rbtn_cf5";
            this.rbtn_cf5.TabStop = true;
            this.rbtn_cf5.UseVisualStyleBackColor = true;
            this.rbtn_cf5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_cf4
            // 
            resources.ApplyResources(this.rbtn_cf4,"rbtn_cf4");
            this.rbtn_cf4.Name = "rbtn_cf4";
            this.rbtn_cf4.TabStop = true;
            this.rbtn_cf4.UseVisualStyleBackColor = true;
            this.rbtn_cf4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_cf3
            // 
            resources.ApplyResources(this.rbtn_cf3,"rbtn_cf3");
            this.rbtn_cf3.Name = "rbtn_cf3";
            this.rbtn_cf3.TabStop = true;
            this.rbtn_cf3.UseVisualStyleBackColor = true;
            this.rbtn_cf3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_cf2
            // 
            resources.ApplyResources(this.rbtn_cf2,"rbtn_cf2");
            this.rbtn_cf2.Name = "rbtn_cf2";
            this.rbtn_cf2.TabStop = true;
            this.rbtn_cf2.UseVisualStyleBackColor = true;
            this.rbtn_cf2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_cf1
            // 
            resources.ApplyResources(this.rbtn_cf1,"rbtn_cf1");
            this.rbtn_cf1.Name = "rbtn_cf1";
            this.rbtn_cf1.TabStop = true;
            this.rbtn_cf1.UseVisualStyleBackColor = true;
            this.rbtn_cf1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // groupBox_ar
            // 
            this.groupBox_ar.Controls.Add(this.rbtn_ar2);
            this.groupBox_ar.Controls.Add(this.rbtn_ar1);
            resources.ApplyResources(this.groupBox_ar,"groupBox_ar");
            this.groupBox_ar.Name = "groupBox_ar";
            this.groupBox_ar.TabStop = false;
            // 
            // rbtn_ar2
            // 
            resources.ApplyResources(this.rbtn_ar2,"rbtn_ar2");
            this.rbtn_ar2.Name = "rbtn_ar2";
            this.rbtn_ar2.TabStop = true;
            this.rbtn_ar2.UseVisualStyleBackColor = true;
            this.rbtn_ar2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AspectCheckedChange);
            this.rbtn_ar2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_ar1
            // 
            resources.ApplyResources(this.rbtn_ar1,"rbtn_ar1");
            this.rbtn_ar1.Name = "rbtn_ar1";
            this.rbtn_ar1.TabStop = true;
            this.rbtn_ar1.UseVisualStyleBackColor = true;
            this.rbtn_ar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AspectCheckedChange);
            this.rbtn_ar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // groupBox_us
            // 
            this.groupBox_us.Controls.Add(this.rbtn_us2);
            this.groupBox_us.Controls.Add(this.rbtn_us1);
            resources.ApplyResources(this.groupBox_us,"groupBox_us");
            this.groupBox_us.Name = "groupBox_us";
            this.groupBox_us.TabStop = false;
            // 
            // rbtn_us2
            // 
            resources.ApplyResources(this.rbtn_us2,"rbtn_us2");
            this.rbtn_us2.Name = "rbtn_us2";
            this.rbtn_us2.TabStop = true;
            this.rbtn_us2.UseVisualStyleBackColor = true;
            this.rbtn_us2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_us1
            // 
            resources.ApplyResources(this.rbtn_us1,"rbtn_us1");
            this.rbtn_us1.Name = "rbtn_us1";
            this.rbtn_us1.TabStop = true;
            this.rbtn_us1.UseVisualStyleBackColor = true;
            this.rbtn_us1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // groupBox_fz
            // 
            this.groupBox_fz.Controls.Add(this.rbtn_fz2);
            this.groupBox_fz.Controls.Add(this.rbtn_fz1);
            resources.ApplyResources(this.groupBox_fz,"groupBox_fz");
            this.groupBox_fz.Name = "groupBox_fz";
            this.groupBox_fz.TabStop = false;
            // 
            // rbtn_fz2
            // 
            resources.ApplyResources(this.rbtn_fz2,"rbtn_fz2");
            this.rbtn_fz2.Name = "rbtn_fz2";
            this.rbtn_fz2.TabStop = true;
            this.rbtn_fz2.UseVisualStyleBackColor = true;
            this.rbtn_fz2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_fz1
            // 
            resources.ApplyResources(this.rbtn_fz1,"rbtn_fz1");
            this.rbtn_fz1.Name = "rbtn_fz1";
            this.rbtn_fz1.TabStop = true;
            this.rbtn_fz1.UseVisualStyleBackColor = true;
            this.rbtn_fz1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // groupBox_hvd
            // 
            this.groupBox_hvd.Controls.Add(this.rbtn_hvd4);
            this.groupBox_hvd.Controls.Add(this.rbtn_hvd3);
            this.groupBox_hvd.Controls.Add(this.rbtn_hvd2);
            this.groupBox_hvd.Controls.Add(this.rbtn_hvd1);
            resources.ApplyResources(this.groupBox_hvd,"groupBox_hvd");
            this.groupBox_hvd.Name = "groupBox_hvd";
            this.groupBox_hvd.TabStop = false;
            // 
            // rbtn_hvd4
            // 
            resources.ApplyResources(this.rbtn_hvd4,"rbtn_hvd4");
            this.rbtn_hvd4.Name = "rbtn_hvd4";
            this.rbtn_hvd4.TabStop = true;
            this.rbtn_hvd4.UseVisualStyleBackColor = true;
            this.rbtn_hvd4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_hvd3
            // 
            resources.ApplyResources(this.rbtn_hvd3,"rbtn_hvd3");
            this.rbtn_hvd3.Name = "rbtn_hvd3";
            this.rbtn_hvd3.TabStop = true;
            this.rbtn_hvd3.UseVisualStyleBackColor = true;
            this.rbtn_hvd3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_hvd2
            // 
            resources.ApplyResources(this.rbtn_hvd2,"rbtn_hvd2");
            this.rbtn_hvd2.Name = "rbtn_hvd2";
            this.rbtn_hvd2.TabStop = true;
            this.rbtn_hvd2.UseVisualStyleBackColor = true;
            this.rbtn_hvd2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_hvd1
            // 
            resources.ApplyResources(this.rbtn_hvd1,"rbtn_hvd1");
            this.rbtn_hvd1.Name = "rbtn_hvd1";
            this.rbtn_hvd1.TabStop = true;
            this.rbtn_hvd1.UseVisualStyleBackColor = true;
            this.rbtn_hvd1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // groupBox_scan
            // 
            this.groupBox_scan.Controls.Add(this.rbtn_scan3);
            this.groupBox_scan.Controls.Add(this.rbtn_scan2);
            this.groupBox_scan.Controls.Add(this.rbtn_scan1);
            resources.ApplyResources(this.groupBox_scan,"groupBox_scan");
            this.groupBox_scan.Name = "groupBox_scan";
            this.groupBox_scan.TabStop = false;
            // 
            // rbtn_scan3
            // 
            resources.ApplyResources(this.rbtn_scan3,"rbtn_scan3");
            this.rbtn_scan3.Name = "rbtn_scan3";
            this.rbtn_scan3.TabStop = true;
            this.rbtn_scan3.UseVisualStyleBackColor = true;
            this.rbtn_scan3.CheckedChanged += new System.EventHandler(this.FunctionUser_switchChange);
            this.rbtn_scan3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_scan2
            // 
            resources.ApplyResources(this.rbtn_scan2,"rbtn_scan2");
            this.rbtn_scan2.Name = "rbtn_scan2";
            this.rbtn_scan2.TabStop = true;
            this.rbtn_scan2.UseVisualStyleBackColor = true;
            this.rbtn_scan2.CheckedChanged += new System.EventHandler(this.FunctionUser_switchChange);
            this.rbtn_scan2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // rbtn_scan1
            // 
            resources.ApplyResources(this.rbtn_scan1,"rbtn_scan1");
            this.rbtn_scan1.Name = "rbtn_scan1";
            this.rbtn_scan1.TabStop = true;
            this.rbtn_scan1.UseVisualStyleBackColor = true;
            this.rbtn_scan1.CheckedChanged += new System.EventHandler(this.FunctionUser_switchChange);
            this.rbtn_scan1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Func_MouseUp);
            // 
            // tabPage_waveform
            // 
            this.tabPage_waveform.Controls.Add(this.groupBox_fmd);
            this.tabPage_waveform.Controls.Add(this.groupBox_tran);
            this.tabPage_waveform.Controls.Add(this.groupBox_explev);
            this.tabPage_waveform.Controls.Add(this.groupBox_vct);
            this.tabPage_waveform.Controls.Add(this.groupBox_pel);
            this.tabPage_waveform.Controls.Add(this.groupBox_fct);
            this.tabPage_waveform.Controls.Add(this.groupBox_wf);
            this.tabPage_waveform.Controls.Add(this.groupBox_timecode);
            this.tabPage_waveform.Controls.Add(this.groupBox_exp);
            this.tabPage_waveform.Controls.Add(this.groupBox_fc);
            this.tabPage_waveform.Controls.Add(this.groupBox_pc);
            this.tabPage_waveform.Controls.Add(this.groupBox_pk);
            this.tabPage_waveform.Controls.Add(this.groupBox_hg);
            resources.ApplyResources(this.tabPage_waveform,"tabPage_waveform");
            this.tabPage_waveform.Name = "tabPage_waveform";
            this.tabPage_waveform.Tag = 590;
            this.tabPage_waveform.UseVisualStyleBackColor = true;
            // 
            // groupBox_fmd
            // 
            this.groupBox_fmd.Controls.Add(this.rbtn_fmd4);
            this.groupBox_fmd.Controls.Add(this.rbtn_fmd3);
            this.groupBox_fmd.Controls.Add(this.rbtn_fmd5);
            this.groupBox_fmd.Controls.Add(this.rbtn_fmd2);
            this.groupBox_fmd.Controls.Add(this.rbtn_fmd1);
            resources.ApplyResources(this.groupBox_fmd,"groupBox_fmd");
            this.groupBox_fmd.Name = "groupBox_fmd";
            this.groupBox_fmd.TabStop = false;
            // 
            // rbtn_fmd4
            // 
            resources.ApplyResources(this.rbtn_fmd4,"rbtn_fmd4");
            this.rbtn_fmd4.Name = "rbtn_fmd4";
            this.rbtn_fmd4.TabStop = true;
            this.rbtn_fmd4.UseVisualStyleBackColor = true;
            this.rbtn_fmd4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fmd3
            // 
            resources.ApplyResources(this.rbtn_fmd3,"rbtn_fmd3");
            this.rbtn_fmd3.Name = "rbtn_fmd3";
            this.rbtn_fmd3.TabStop = true;
            this.rbtn_fmd3.UseVisualStyleBackColor = true;
            this.rbtn_fmd3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fmd5
            // 
            resources.ApplyResources(this.rbtn_fmd5,"rbtn_fmd5");
            this.rbtn_fmd5.Name = "rbtn_fmd5";
            this.rbtn_fmd5.TabStop = true;
            this.rbtn_fmd5.UseVisualStyleBackColor = true;
            this.rbtn_fmd5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fmd2
            // 
            resources.ApplyResources(this.rbtn_fmd2,"rbtn_fmd2");
            this.rbtn_fmd2.Name = "rbtn_fmd2";
            this.rbtn_fmd2.TabStop = true;
            this.rbtn_fmd2.UseVisualStyleBackColor = true;
            this.rbtn_fmd2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fmd1
            // 
            resources.ApplyResources(this.rbtn_fmd1,"rbtn_fmd1");
            this.rbtn_fmd1.Name = "rbtn_fmd1";
            this.rbtn_fmd1.TabStop = true;
            this.rbtn_fmd1.UseVisualStyleBackColor = true;
            this.rbtn_fmd1.CheckedChanged += new System.EventHandler(this.FullMode_SwitchChange);
            this.rbtn_fmd1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_tran
            // 
            this.groupBox_tran.Controls.Add(this.rbtn_tran3);
            this.groupBox_tran.Controls.Add(this.rbtn_tran2);
            this.groupBox_tran.Controls.Add(this.rbtn_tran1);
            resources.ApplyResources(this.groupBox_tran,"groupBox_tran");
            this.groupBox_tran.Name = "groupBox_tran";
            this.groupBox_tran.TabStop = false;
            // 
            // rbtn_tran3
            // 
            resources.ApplyResources(this.rbtn_tran3,"rbtn_tran3");
            this.rbtn_tran3.Name = "rbtn_tran3";
            this.rbtn_tran3.TabStop = true;
            this.rbtn_tran3.UseVisualStyleBackColor = true;
            this.rbtn_tran3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_tran2
            // 
            resources.ApplyResources(this.rbtn_tran2,"rbtn_tran2");
            this.rbtn_tran2.Name = "rbtn_tran2";
            this.rbtn_tran2.TabStop = true;
            this.rbtn_tran2.UseVisualStyleBackColor = true;
            this.rbtn_tran2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_tran1
            // 
            resources.ApplyResources(this.rbtn_tran1,"rbtn_tran1");
            this.rbtn_tran1.Name = "rbtn_tran1";
            this.rbtn_tran1.TabStop = true;
            this.rbtn_tran1.UseVisualStyleBackColor = true;
            this.rbtn_tran1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_explev
            // 
            this.groupBox_explev.Controls.Add(this.lab_exposurelevel);
            this.groupBox_explev.Controls.Add(this.trb_exposurelevel);
            this.groupBox_explev.Controls.Add(this.nud_exposurelevel);
            resources.ApplyResources(this.groupBox_explev,"groupBox_explev");
            this.groupBox_explev.Name = "groupBox_explev";
            this.groupBox_explev.TabStop = false;
            // 
            // lab_exposurelevel
            // 
            resources.ApplyResources(this.lab_exposurelevel,"lab_exposurelevel");
            this.lab_exposurelevel.Name = "lab_exposurelevel";
            // 
            // trb_exposurelevel
            // 
            resources.ApplyResources(this.trb_exposurelevel,"trb_exposurelevel");
            this.trb_exposurelevel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trb_exposurelevel.Maximum = 100;
            this.trb_exposurelevel.Minimum = 50;
            this.trb_exposurelevel.Name = "trb_exposurelevel";
            this.trb_exposurelevel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_exposurelevel.Value = 50;
            this.trb_exposurelevel.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_exposurelevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Waveform_trb_KeyUp);
            this.trb_exposurelevel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseExposureDown);
            this.trb_exposurelevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // nud_exposurelevel
            // 
            resources.ApplyResources(this.nud_exposurelevel,"nud_exposurelevel");
            this.nud_exposurelevel.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_exposurelevel.Name = "nud_exposurelevel";
            this.nud_exposurelevel.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nud_exposurelevel.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_exposurelevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Waveform_nud_KeyUp);
            this.nud_exposurelevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_vct
            // 
            this.groupBox_vct.Controls.Add(this.rbtn_vct2);
            this.groupBox_vct.Controls.Add(this.rbtn_vct1);
            resources.ApplyResources(this.groupBox_vct,"groupBox_vct");
            this.groupBox_vct.Name = "groupBox_vct";
            this.groupBox_vct.TabStop = false;
            // 
            // rbtn_vct2
            // 
            resources.ApplyResources(this.rbtn_vct2,"rbtn_vct2");
            this.rbtn_vct2.Name = "rbtn_vct2";
            this.rbtn_vct2.TabStop = true;
            this.rbtn_vct2.UseVisualStyleBackColor = true;
            this.rbtn_vct2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_vct1
            // 
            resources.ApplyResources(this.rbtn_vct1,"rbtn_vct1");
            this.rbtn_vct1.Name = "rbtn_vct1";
            this.rbtn_vct1.TabStop = true;
            this.rbtn_vct1.UseVisualStyleBackColor = true;
            this.rbtn_vct1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_pel
            // 
            this.groupBox_pel.Controls.Add(this.lab_peakinglevel);
            this.groupBox_pel.Controls.Add(this.trb_peakinglevel);
            this.groupBox_pel.Controls.Add(this.nud_peakinglevel);
            resources.ApplyResources(this.groupBox_pel,"groupBox_pel");
            this.groupBox_pel.Name = "groupBox_pel";
            this.groupBox_pel.TabStop = false;
            // 
            // lab_peakinglevel
            // 
            resources.ApplyResources(this.lab_peakinglevel,"lab_peakinglevel");
            this.lab_peakinglevel.Name = "lab_peakinglevel";
            // 
            // trb_peakinglevel
            // 
            resources.ApplyResources(this.trb_peakinglevel,"trb_peakinglevel");
            this.trb_peakinglevel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trb_peakinglevel.Maximum = 100;
            this.trb_peakinglevel.Name = "trb_peakinglevel";
            this.trb_peakinglevel.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_peakinglevel.Value = 100;
            this.trb_peakinglevel.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_peakinglevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Waveform_trb_KeyUp);
            this.trb_peakinglevel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_peakinglevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // nud_peakinglevel
            // 
            resources.ApplyResources(this.nud_peakinglevel,"nud_peakinglevel");
            this.nud_peakinglevel.Name = "nud_peakinglevel";
            this.nud_peakinglevel.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_peakinglevel.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_peakinglevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Waveform_nud_KeyUp);
            this.nud_peakinglevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_fct
            // 
            this.groupBox_fct.Controls.Add(this.rbtn_fct2);
            this.groupBox_fct.Controls.Add(this.rbtn_fct1);
            resources.ApplyResources(this.groupBox_fct,"groupBox_fct");
            this.groupBox_fct.Name = "groupBox_fct";
            this.groupBox_fct.TabStop = false;
            // 
            // rbtn_fct2
            // 
            resources.ApplyResources(this.rbtn_fct2,"rbtn_fct2");
            this.rbtn_fct2.Name = "rbtn_fct2";
            this.rbtn_fct2.TabStop = true;
            this.rbtn_fct2.UseVisualStyleBackColor = true;
            this.rbtn_fct2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fct1
            // 
            resources.ApplyResources(this.rbtn_fct1,"rbtn_fct1");
            this.rbtn_fct1.Name = "rbtn_fct1";
            this.rbtn_fct1.TabStop = true;
            this.rbtn_fct1.UseVisualStyleBackColor = true;
            this.rbtn_fct1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_wf
            // 
            this.groupBox_wf.Controls.Add(this.rbtn_wf5);
            this.groupBox_wf.Controls.Add(this.rbtn_wf4);
            this.groupBox_wf.Controls.Add(this.rbtn_wf3);
            this.groupBox_wf.Controls.Add(this.rbtn_wf1);
            resources.ApplyResources(this.groupBox_wf,"groupBox_wf");
            this.groupBox_wf.Name = "groupBox_wf";
            this.groupBox_wf.TabStop = false;
            // 
            // rbtn_wf5
            // 
            resources.ApplyResources(this.rbtn_wf5,"rbtn_wf5");
            this.rbtn_wf5.Name = "rbtn_wf5";
            this.rbtn_wf5.TabStop = true;
            this.rbtn_wf5.UseVisualStyleBackColor = true;
            this.rbtn_wf5.CheckedChanged += new System.EventHandler(this.Waveform_switchChange);
            this.rbtn_wf5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_wf4
            // 
            resources.ApplyResources(this.rbtn_wf4,"rbtn_wf4");
            this.rbtn_wf4.Name = "rbtn_wf4";
            this.rbtn_wf4.TabStop = true;
            this.rbtn_wf4.UseVisualStyleBackColor = true;
            this.rbtn_wf4.CheckedChanged += new System.EventHandler(this.Waveform_switchChange);
            this.rbtn_wf4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_wf3
            // 
            resources.ApplyResources(this.rbtn_wf3,"rbtn_wf3");
            this.rbtn_wf3.Name = "rbtn_wf3";
            this.rbtn_wf3.TabStop = true;
            this.rbtn_wf3.UseVisualStyleBackColor = true;
            this.rbtn_wf3.CheckedChanged += new System.EventHandler(this.Waveform_switchChange);
            this.rbtn_wf3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_wf1
            // 
            resources.ApplyResources(this.rbtn_wf1,"rbtn_wf1");
            this.rbtn_wf1.Name = "rbtn_wf1";
            this.rbtn_wf1.TabStop = true;
            this.rbtn_wf1.UseVisualStyleBackColor = true;
            this.rbtn_wf1.CheckedChanged += new System.EventHandler(this.Waveform_switchChange);
            this.rbtn_wf1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_timecode
            // 
            this.groupBox_timecode.Controls.Add(this.rbtn_tc3);
            this.groupBox_timecode.Controls.Add(this.rbtn_tc2);
            this.groupBox_timecode.Controls.Add(this.rbtn_tc1);
            resources.ApplyResources(this.groupBox_timecode,"groupBox_timecode");
            this.groupBox_timecode.Name = "groupBox_timecode";
            this.groupBox_timecode.TabStop = false;
            // 
            // rbtn_tc3
            // 
            resources.ApplyResources(this.rbtn_tc3,"rbtn_tc3");
            this.rbtn_tc3.Name = "rbtn_tc3";
            this.rbtn_tc3.TabStop = true;
            this.rbtn_tc3.UseVisualStyleBackColor = true;
            this.rbtn_tc3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_tc2
            // 
            resources.ApplyResources(this.rbtn_tc2,"rbtn_tc2");
            this.rbtn_tc2.Name = "rbtn_tc2";
            this.rbtn_tc2.TabStop = true;
            this.rbtn_tc2.UseVisualStyleBackColor = true;
            this.rbtn_tc2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_tc1
            // 
            resources.ApplyResources(this.rbtn_tc1,"rbtn_tc1");
            this.rbtn_tc1.Name = "rbtn_tc1";
            this.rbtn_tc1.TabStop = true;
            this.rbtn_tc1.UseVisualStyleBackColor = true;
            this.rbtn_tc1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_exp
            // 
            this.groupBox_exp.Controls.Add(this.rbtn_exp2);
            this.groupBox_exp.Controls.Add(this.rbtn_exp1);
            resources.ApplyResources(this.groupBox_exp,"groupBox_exp");
            this.groupBox_exp.Name = "groupBox_exp";
            this.groupBox_exp.TabStop = false;
            // 
            // rbtn_exp2
            // 
            resources.ApplyResources(this.rbtn_exp2,"rbtn_exp2");
            this.rbtn_exp2.Name = "rbtn_exp2";
            this.rbtn_exp2.TabStop = true;
            this.rbtn_exp2.UseVisualStyleBackColor = true;
            this.rbtn_exp2.CheckedChanged += new System.EventHandler(this.Exposure_switchChange);
            this.rbtn_exp2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_exp1
            // 
            resources.ApplyResources(this.rbtn_exp1,"rbtn_exp1");
            this.rbtn_exp1.Name = "rbtn_exp1";
            this.rbtn_exp1.TabStop = true;
            this.rbtn_exp1.UseVisualStyleBackColor = true;
            this.rbtn_exp1.CheckedChanged += new System.EventHandler(this.Exposure_switchChange);
            this.rbtn_exp1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_fc
            // 
            this.groupBox_fc.Controls.Add(this.rbtn_fc5);
            this.groupBox_fc.Controls.Add(this.rbtn_fc4);
            this.groupBox_fc.Controls.Add(this.rbtn_fc3);
            this.groupBox_fc.Controls.Add(this.rbtn_fc2);
            this.groupBox_fc.Controls.Add(this.rbtn_fc1);
            resources.ApplyResources(this.groupBox_fc,"groupBox_fc");
            this.groupBox_fc.Name = "groupBox_fc";
            this.groupBox_fc.TabStop = false;
            // 
            // rbtn_fc5
            // 
            resources.ApplyResources(this.rbtn_fc5,"rbtn_fc5");
            this.rbtn_fc5.Name = "rbtn_fc5";
            this.rbtn_fc5.TabStop = true;
            this.rbtn_fc5.UseVisualStyleBackColor = true;
            this.rbtn_fc5.CheckedChanged += new System.EventHandler(this.FalseColor_switchChange);
            this.rbtn_fc5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fc4
            // 
            resources.ApplyResources(this.rbtn_fc4,"rbtn_fc4");
            this.rbtn_fc4.Name = "rbtn_fc4";
            this.rbtn_fc4.TabStop = true;
            this.rbtn_fc4.UseVisualStyleBackColor = true;
            this.rbtn_fc4.CheckedChanged += new System.EventHandler(this.FalseColor_switchChange);
            this.rbtn_fc4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fc3
            // 
            resources.ApplyResources(this.rbtn_fc3,"rbtn_fc3");
            this.rbtn_fc3.Name = "rbtn_fc3";
            this.rbtn_fc3.TabStop = true;
            this.rbtn_fc3.UseVisualStyleBackColor = true;
            this.rbtn_fc3.CheckedChanged += new System.EventHandler(this.FalseColor_switchChange);
            this.rbtn_fc3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fc2
            // 
            resources.ApplyResources(this.rbtn_fc2,"rbtn_fc2");
            this.rbtn_fc2.Name = "rbtn_fc2";
            this.rbtn_fc2.TabStop = true;
            this.rbtn_fc2.UseVisualStyleBackColor = true;
            this.rbtn_fc2.CheckedChanged += new System.EventHandler(this.FalseColor_switchChange);
            this.rbtn_fc2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_fc1
            // 
            resources.ApplyResources(this.rbtn_fc1,"rbtn_fc1");
            this.rbtn_fc1.Name = "rbtn_fc1";
            this.rbtn_fc1.TabStop = true;
            this.rbtn_fc1.UseVisualStyleBackColor = true;
            this.rbtn_fc1.CheckedChanged += new System.EventHandler(this.FalseColor_switchChange);
            this.rbtn_fc1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_pc
            // 
            this.groupBox_pc.Controls.Add(this.rbtn_pc4);
            this.groupBox_pc.Controls.Add(this.rbtn_pc3);
            this.groupBox_pc.Controls.Add(this.rbtn_pc2);
            this.groupBox_pc.Controls.Add(this.rbtn_pc1);
            resources.ApplyResources(this.groupBox_pc,"groupBox_pc");
            this.groupBox_pc.Name = "groupBox_pc";
            this.groupBox_pc.TabStop = false;
            // 
            // rbtn_pc4
            // 
            resources.ApplyResources(this.rbtn_pc4,"rbtn_pc4");
            this.rbtn_pc4.Name = "rbtn_pc4";
            this.rbtn_pc4.TabStop = true;
            this.rbtn_pc4.UseVisualStyleBackColor = true;
            this.rbtn_pc4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_pc3
            // 
            resources.ApplyResources(this.rbtn_pc3,"rbtn_pc3");
            this.rbtn_pc3.Name = "rbtn_pc3";
            this.rbtn_pc3.TabStop = true;
            this.rbtn_pc3.UseVisualStyleBackColor = true;
            this.rbtn_pc3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_pc2
            // 
            resources.ApplyResources(this.rbtn_pc2,"rbtn_pc2");
            this.rbtn_pc2.Name = "rbtn_pc2";
            this.rbtn_pc2.TabStop = true;
            this.rbtn_pc2.UseVisualStyleBackColor = true;
            this.rbtn_pc2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_pc1
            // 
            resources.ApplyResources(this.rbtn_pc1,"rbtn_pc1");
            this.rbtn_pc1.Name = "rbtn_pc1";
            this.rbtn_pc1.TabStop = true;
            this.rbtn_pc1.UseVisualStyleBackColor = true;
            this.rbtn_pc1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_pk
            // 
            this.groupBox_pk.Controls.Add(this.rbtn_pk2);
            this.groupBox_pk.Controls.Add(this.rbtn_pk1);
            resources.ApplyResources(this.groupBox_pk,"groupBox_pk");
            this.groupBox_pk.Name = "groupBox_pk";
            this.groupBox_pk.TabStop = false;
            // 
            // rbtn_pk2
            // 
            resources.ApplyResources(this.rbtn_pk2,"rbtn_pk2");
            this.rbtn_pk2.Name = "rbtn_pk2";
            this.rbtn_pk2.TabStop = true;
            this.rbtn_pk2.UseVisualStyleBackColor = true;
            this.rbtn_pk2.CheckedChanged += new System.EventHandler(this.Peaking_switchChange);
            this.rbtn_pk2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_pk1
            // 
            resources.ApplyResources(this.rbtn_pk1,"rbtn_pk1");
            this.rbtn_pk1.Name = "rbtn_pk1";
            this.rbtn_pk1.TabStop = true;
            this.rbtn_pk1.UseVisualStyleBackColor = true;
            this.rbtn_pk1.CheckedChanged += new System.EventHandler(this.Peaking_switchChange);
            this.rbtn_pk1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // groupBox_hg
            // 
            this.groupBox_hg.Controls.Add(this.rbtn_hg1);
            this.groupBox_hg.Controls.Add(this.rbtn_hg2);
            resources.ApplyResources(this.groupBox_hg,"groupBox_hg");
            this.groupBox_hg.Name = "groupBox_hg";
            this.groupBox_hg.TabStop = false;
            // 
            // rbtn_hg1
            // 
            resources.ApplyResources(this.rbtn_hg1,"rbtn_hg1");
            this.rbtn_hg1.Name = "rbtn_hg1";
            this.rbtn_hg1.TabStop = true;
            this.rbtn_hg1.UseVisualStyleBackColor = true;
            this.rbtn_hg1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // rbtn_hg2
            // 
            resources.ApplyResources(this.rbtn_hg2,"rbtn_hg2");
            this.rbtn_hg2.Name = "rbtn_hg2";
            this.rbtn_hg2.TabStop = true;
            this.rbtn_hg2.UseVisualStyleBackColor = true;
            this.rbtn_hg2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Waveform_MouseUp);
            // 
            // tabPage_audio
            // 
            this.tabPage_audio.Controls.Add(this.groupBox_mute);
            this.tabPage_audio.Controls.Add(this.nud_volume);
            this.tabPage_audio.Controls.Add(this.groupBox_AudioCh);
            this.tabPage_audio.Controls.Add(this.groupBox_lm);
            this.tabPage_audio.Controls.Add(this.trb_volume);
            this.tabPage_audio.Controls.Add(this.lab_volume);
            resources.ApplyResources(this.tabPage_audio,"tabPage_audio");
            this.tabPage_audio.Name = "tabPage_audio";
            this.tabPage_audio.Tag = 463;
            this.tabPage_audio.UseVisualStyleBackColor = true;
            // 
            // groupBox_mute
            // 
            this.groupBox_mute.Controls.Add(this.rbtn_mute2);
            this.groupBox_mute.Controls.Add(this.rbtn_mute1);
            resources.ApplyResources(this.groupBox_mute,"groupBox_mute");
            this.groupBox_mute.Name = "groupBox_mute";
            this.groupBox_mute.TabStop = false;
            // 
            // rbtn_mute2
            // 
            resources.ApplyResources(this.rbtn_mute2,"rbtn_mute2");
            this.rbtn_mute2.Name = "rbtn_mute2";
            this.rbtn_mute2.TabStop = true;
            this.rbtn_mute2.UseVisualStyleBackColor = true;
            this.rbtn_mute2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_mute1
            // 
            resources.ApplyResources(this.rbtn_mute1,"rbtn_mute1");
            this.rbtn_mute1.Name = "rbtn_mute1";
            this.rbtn_mute1.TabStop = true;
            this.rbtn_mute1.UseVisualStyleBackColor = true;
            this.rbtn_mute1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // nud_volume
            // 
            resources.ApplyResources(this.nud_volume,"nud_volume");
            this.nud_volume.Name = "nud_volume";
            this.nud_volume.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nud_volume.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_volume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Audio_nud_KeyUp);
            this.nud_volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // groupBox_AudioCh
            // 
            this.groupBox_AudioCh.Controls.Add(this.rbtn_ach8);
            this.groupBox_AudioCh.Controls.Add(this.rbtn_ach7);
            this.groupBox_AudioCh.Controls.Add(this.rbtn_ach6);
            this.groupBox_AudioCh.Controls.Add(this.rbtn_ach5);
            this.groupBox_AudioCh.Controls.Add(this.rbtn_ach4);
            this.groupBox_AudioCh.Controls.Add(this.rbtn_ach3);
            this.groupBox_AudioCh.Controls.Add(this.rbtn_ach2);
            this.groupBox_AudioCh.Controls.Add(this.rbtn_ach1);
            resources.ApplyResources(this.groupBox_AudioCh,"groupBox_AudioCh");
            this.groupBox_AudioCh.Name = "groupBox_AudioCh";
            this.groupBox_AudioCh.TabStop = false;
            // 
            // rbtn_ach8
            // 
            resources.ApplyResources(this.rbtn_ach8,"rbtn_ach8");
            this.rbtn_ach8.Name = "rbtn_ach8";
            this.rbtn_ach8.TabStop = true;
            this.rbtn_ach8.UseVisualStyleBackColor = true;
            this.rbtn_ach8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_ach7
            // 
            resources.ApplyResources(this.rbtn_ach7,"rbtn_ach7");
            this.rbtn_ach7.Name = "rbtn_ach7";
            this.rbtn_ach7.TabStop = true;
            this.rbtn_ach7.UseVisualStyleBackColor = true;
            this.rbtn_ach7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_ach6
            // 
            resources.ApplyResources(this.rbtn_ach6,"rbtn_ach6");
            this.rbtn_ach6.Name = "rbtn_ach6";
            this.rbtn_ach6.TabStop = true;
            this.rbtn_ach6.UseVisualStyleBackColor = true;
            this.rbtn_ach6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_ach5
            // 
            resources.ApplyResources(this.rbtn_ach5,"rbtn_ach5");
            this.rbtn_ach5.Name = "rbtn_ach5";
            this.rbtn_ach5.TabStop = true;
            this.rbtn_ach5.UseVisualStyleBackColor = true;
            this.rbtn_ach5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_ach4
            // 
            resources.ApplyResources(this.rbtn_ach4,"rbtn_ach4");
            this.rbtn_ach4.Name = "rbtn_ach4";
            this.rbtn_ach4.TabStop = true;
            this.rbtn_ach4.UseVisualStyleBackColor = true;
            this.rbtn_ach4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_ach3
            // 
            resources.ApplyResources(this.rbtn_ach3,"rbtn_ach3");
            this.rbtn_ach3.Name = "rbtn_ach3";
            this.rbtn_ach3.TabStop = true;
            this.rbtn_ach3.UseVisualStyleBackColor = true;
            this.rbtn_ach3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_ach2
            // 
            resources.ApplyResources(this.rbtn_ach2,"rbtn_ach2");
            this.rbtn_ach2.Name = "rbtn_ach2";
            this.rbtn_ach2.TabStop = true;
            this.rbtn_ach2.UseVisualStyleBackColor = true;
            this.rbtn_ach2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_ach1
            // 
            resources.ApplyResources(this.rbtn_ach1,"rbtn_ach1");
            this.rbtn_ach1.Name = "rbtn_ach1";
            this.rbtn_ach1.TabStop = true;
            this.rbtn_ach1.UseVisualStyleBackColor = true;
            this.rbtn_ach1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // groupBox_lm
            // 
            this.groupBox_lm.Controls.Add(this.rbtn_lm2);
            this.groupBox_lm.Controls.Add(this.rbtn_lm1);
            resources.ApplyResources(this.groupBox_lm,"groupBox_lm");
            this.groupBox_lm.Name = "groupBox_lm";
            this.groupBox_lm.TabStop = false;
            // 
            // rbtn_lm2
            // 
            resources.ApplyResources(this.rbtn_lm2,"rbtn_lm2");
            this.rbtn_lm2.Name = "rbtn_lm2";
            this.rbtn_lm2.TabStop = true;
            this.rbtn_lm2.UseVisualStyleBackColor = true;
            this.rbtn_lm2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // rbtn_lm1
            // 
            resources.ApplyResources(this.rbtn_lm1,"rbtn_lm1");
            this.rbtn_lm1.Name = "rbtn_lm1";
            this.rbtn_lm1.TabStop = true;
            this.rbtn_lm1.UseVisualStyleBackColor = true;
            this.rbtn_lm1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // trb_volume
            // 
            resources.ApplyResources(this.trb_volume,"trb_volume");
            this.trb_volume.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trb_volume.Maximum = 100;
            this.trb_volume.Name = "trb_volume";
            this.trb_volume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_volume.Value = 100;
            this.trb_volume.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_volume.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Audio_trb_KeyUp);
            this.trb_volume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_volume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Audio_MouseUp);
            // 
            // lab_volume
            // 
            resources.ApplyResources(this.lab_volume,"lab_volume");
            this.lab_volume.Name = "lab_volume";
            // 
            // tabPage_system
            // 
            this.tabPage_system.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_system.Controls.Add(this.groupBox_osd);
            this.tabPage_system.Controls.Add(this.nud_backlight);
            this.tabPage_system.Controls.Add(this.groupBox_reset);
            this.tabPage_system.Controls.Add(this.trb_backlight);
            this.tabPage_system.Controls.Add(this.lab_backlight);
            this.tabPage_system.Controls.Add(this.groupBox_cb);
            this.tabPage_system.Controls.Add(this.groupBox_lang);
            resources.ApplyResources(this.tabPage_system,"tabPage_system");
            this.tabPage_system.Name = "tabPage_system";
            this.tabPage_system.Tag = 364;
            this.tabPage_system.UseVisualStyleBackColor = true;
            // 
            // groupBox_osd
            // 
            this.groupBox_osd.Controls.Add(this.rbtn_osd3);
            this.groupBox_osd.Controls.Add(this.rbtn_osd2);
            this.groupBox_osd.Controls.Add(this.rbtn_osd1);
            resources.ApplyResources(this.groupBox_osd,"groupBox_osd");
            this.groupBox_osd.Name = "groupBox_osd";
            this.groupBox_osd.TabStop = false;
            // 
            // rbtn_osd3
            // 
            resources.ApplyResources(this.rbtn_osd3,"rbtn_osd3");
            this.rbtn_osd3.Name = "rbtn_osd3";
            this.rbtn_osd3.TabStop = true;
            this.rbtn_osd3.UseVisualStyleBackColor = true;
            this.rbtn_osd3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // rbtn_osd2
            // 
            resources.ApplyResources(this.rbtn_osd2,"rbtn_osd2");
            this.rbtn_osd2.Name = "rbtn_osd2";
            this.rbtn_osd2.TabStop = true;
            this.rbtn_osd2.UseVisualStyleBackColor = true;
            this.rbtn_osd2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // rbtn_osd1
            // 
            resources.ApplyResources(this.rbtn_osd1,"rbtn_osd1");
            this.rbtn_osd1.Name = "rbtn_osd1";
            this.rbtn_osd1.TabStop = true;
            this.rbtn_osd1.UseVisualStyleBackColor = true;
            this.rbtn_osd1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // nud_backlight
            // 
            resources.ApplyResources(this.nud_backlight,"nud_backlight");
            this.nud_backlight.Name = "nud_backlight";
            this.nud_backlight.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.nud_backlight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.System_nud_KeyUp);
            this.nud_backlight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // groupBox_reset
            // 
            this.groupBox_reset.Controls.Add(this.btn_reset);
            resources.ApplyResources(this.groupBox_reset,"groupBox_reset");
            this.groupBox_reset.Name = "groupBox_reset";
            this.groupBox_reset.TabStop = false;
            // 
            // btn_reset
            // 
            resources.ApplyResources(this.btn_reset,"btn_reset");
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.UseVisualStyleBackColor = true;
            this.btn_reset.Click += new System.EventHandler(this.btn_reset_Click);
            // 
            // trb_backlight
            // 
            resources.ApplyResources(this.trb_backlight,"trb_backlight");
            this.trb_backlight.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.trb_backlight.Maximum = 100;
            this.trb_backlight.Name = "trb_backlight";
            this.trb_backlight.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trb_backlight.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.trb_backlight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.System_trb_KeyUp);
            this.trb_backlight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBar_MouseDown);
            this.trb_backlight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // lab_backlight
            // 
            resources.ApplyResources(this.lab_backlight,"lab_backlight");
            this.lab_backlight.Name = "lab_backlight";
            // 
            // groupBox_cb
            // 
            this.groupBox_cb.Controls.Add(this.rbtn_cb3);
            this.groupBox_cb.Controls.Add(this.rbtn_cb2);
            this.groupBox_cb.Controls.Add(this.rbtn_cb1);
            resources.ApplyResources(this.groupBox_cb,"groupBox_cb");
            this.groupBox_cb.Name = "groupBox_cb";
            this.groupBox_cb.TabStop = false;
            // 
            // rbtn_cb3
            // 
            resources.ApplyResources(this.rbtn_cb3,"rbtn_cb3");
            this.rbtn_cb3.Name = "rbtn_cb3";
            this.rbtn_cb3.TabStop = true;
            this.rbtn_cb3.UseVisualStyleBackColor = true;
            this.rbtn_cb3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // rbtn_cb2
            // 
            resources.ApplyResources(this.rbtn_cb2,"rbtn_cb2");
            this.rbtn_cb2.Name = "rbtn_cb2";
            this.rbtn_cb2.TabStop = true;
            this.rbtn_cb2.UseVisualStyleBackColor = true;
            this.rbtn_cb2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // rbtn_cb1
            // 
            resources.ApplyResources(this.rbtn_cb1,"rbtn_cb1");
            this.rbtn_cb1.Name = "rbtn_cb1";
            this.rbtn_cb1.TabStop = true;
            this.rbtn_cb1.UseVisualStyleBackColor = true;
            this.rbtn_cb1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // groupBox_lang
            // 
            this.groupBox_lang.Controls.Add(this.rbtn_lang2);
            this.groupBox_lang.Controls.Add(this.rbtn_lang1);
            resources.ApplyResources(this.groupBox_lang,"groupBox_lang");
            this.groupBox_lang.Name = "groupBox_lang";
            this.groupBox_lang.TabStop = false;
            // 
            // rbtn_lang2
            // 
            resources.ApplyResources(this.rbtn_lang2,"rbtn_lang2");
            this.rbtn_lang2.Name = "rbtn_lang2";
            this.rbtn_lang2.TabStop = true;
            this.rbtn_lang2.UseVisualStyleBackColor = true;
            this.rbtn_lang2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // rbtn_lang1
            // 
            resources.ApplyResources(this.rbtn_lang1,"rbtn_lang1");
            this.rbtn_lang1.Name = "rbtn_lang1";
            this.rbtn_lang1.TabStop = true;
            this.rbtn_lang1.UseVisualStyleBackColor = true;
            this.rbtn_lang1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.System_MouseUp);
            // 
            // groupBox_source
            // 
            this.groupBox_source.Controls.Add(this.rbtn_source2);
            this.groupBox_source.Controls.Add(this.rbtn_source1);
            resources.ApplyResources(this.groupBox_source,"groupBox_source");
            this.groupBox_source.Name = "groupBox_source";
            this.groupBox_source.TabStop = false;
            // 
            // rbtn_source2
            // 
            resources.ApplyResources(this.rbtn_source2,"rbtn_source2");
            this.rbtn_source2.Name = "rbtn_source2";
            this.rbtn_source2.TabStop = true;
            this.rbtn_source2.UseVisualStyleBackColor = true;
            this.rbtn_source2.CheckedChanged += new System.EventHandler(this.Source_switchChange);
            this.rbtn_source2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Source_MouseUp);
            // 
            // rbtn_source1
            // 
            resources.ApplyResources(this.rbtn_source1,"rbtn_source1");
            this.rbtn_source1.Checked = true;
            this.rbtn_source1.Name = "rbtn_source1";
            this.rbtn_source1.TabStop = true;
            this.rbtn_source1.UseVisualStyleBackColor = true;
            this.rbtn_source1.CheckedChanged += new System.EventHandler(this.Source_switchChange);
            this.rbtn_source1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Source_MouseUp);
            // 
            // btn_copy
            // 
            resources.ApplyResources(this.btn_copy,"btn_copy");
            this.btn_copy.Name = "btn_copy";
            this.btn_copy.UseVisualStyleBackColor = true;
            this.btn_copy.Click += new System.EventHandler(this.btn_copy_Click);
            this.btn_copy.MouseEnter += new System.EventHandler(this.btn_copy_MouseEnter);
            // 
            // groupBox_sendto
            // 
            this.groupBox_sendto.Controls.Add(this.chb_all);
            this.groupBox_sendto.Controls.Add(this.btn_identify);
            this.groupBox_sendto.Controls.Add(this.btn_copy);
            this.groupBox_sendto.Controls.Add(this.lvw_ip);
            this.groupBox_sendto.Controls.Add(this.btn_paste);
            resources.ApplyResources(this.groupBox_sendto,"groupBox_sendto");
            this.groupBox_sendto.Name = "groupBox_sendto";
            this.groupBox_sendto.TabStop = false;
            // 
            // chb_all
            // 
            resources.ApplyResources(this.chb_all,"chb_all");
            this.chb_all.Name = "chb_all";
            this.chb_all.UseVisualStyleBackColor = true;
            this.chb_all.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chb_all_KeyUp);
            this.chb_all.MouseEnter += new System.EventHandler(this.chb_all_MouseEnter);
            this.chb_all.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chb_all_MouseUp);
            // 
            // btn_identify
            // 
            resources.ApplyResources(this.btn_identify,"btn_identify");
            this.btn_identify.Name = "btn_identify";
            this.btn_identify.UseVisualStyleBackColor = true;
            this.btn_identify.Click += new System.EventHandler(this.btn_identify_Click);
            this.btn_identify.MouseEnter += new System.EventHandler(this.btn_identify_MouseEnter);
            // 
            // lvw_ip
            // 
            this.lvw_ip.CheckBoxes = true;
            this.lvw_ip.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            resources.ApplyResources(this.lvw_ip,"lvw_ip");
            this.lvw_ip.MultiSelect = false;
            this.lvw_ip.Name = "lvw_ip";
            this.lvw_ip.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvw_ip.UseCompatibleStateImageBehavior = false;
            this.lvw_ip.View = System.Windows.Forms.View.List;
            this.lvw_ip.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvw_ip_ItemChecked);
            this.lvw_ip.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvw_ip_ItemSelectionChanged);
            this.lvw_ip.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvw_ip_MouseUp);
            // 
            // btn_paste
            // 
            resources.ApplyResources(this.btn_paste,"btn_paste");
            this.btn_paste.Name = "btn_paste";
            this.btn_paste.UseVisualStyleBackColor = true;
            this.btn_paste.Click += new System.EventHandler(this.btn_paste_Click);
            this.btn_paste.MouseEnter += new System.EventHandler(this.btn_paste_MouseEnter);
            // 
            // lab_rec_count
            // 
            resources.ApplyResources(this.lab_rec_count,"lab_rec_count");
            this.lab_rec_count.Name = "lab_rec_count";
            // 
            // lab_heart_count
            // 
            resources.ApplyResources(this.lab_heart_count,"lab_heart_count");
            this.lab_heart_count.Name = "lab_heart_count";
            // 
            // lab_dis_count
            // 
            resources.ApplyResources(this.lab_dis_count,"lab_dis_count");
            this.lab_dis_count.Name = "lab_dis_count";
            // 
            // Form1
            // 
            resources.ApplyResources(this,"$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lab_dis_count);
            this.Controls.Add(this.lab_heart_count);
            this.Controls.Add(this.lab_rec_count);
            this.Controls.Add(this.groupBox_sendto);
            this.Controls.Add(this.groupBox_source);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lab_class);
            this.Controls.Add(this.lab_signal);
            this.Controls.Add(this.lab_currentformat);
            this.Controls.Add(this.label_terminaltype);
            this.Controls.Add(this.lab_tmltype);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.panel1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage_picture.ResumeLayout(false);
            this.tabPage_picture.PerformLayout();
            this.groupBox_hdr.ResumeLayout(false);
            this.groupBox_hdr.PerformLayout();
            this.groupBox_he.ResumeLayout(false);
            this.groupBox_he.PerformLayout();
            this.groupBox_rr.ResumeLayout(false);
            this.groupBox_rr.PerformLayout();
            this.groupBox_RGB.ResumeLayout(false);
            this.groupBox_RGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_gg)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_bo)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_go)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_ro)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_gg)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_rg)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_rg)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_ro)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_go)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_bo)).EndInit();
            this.groupBox_ct.ResumeLayout(false);
            this.groupBox_ct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nud_sharpness)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_tint)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_sharpness)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_tint)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_brightness)).EndInit();
            this.tabPage_marker.ResumeLayout(false);
            this.groupBox_amu.ResumeLayout(false);
            this.groupBox_amu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_uh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_uv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_uv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_uh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_uh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_uh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_uv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.trb_uv2)).EndInit();
            this.groupBox_thn.ResumeLayout(false);
            this.groupBox_thn.PerformLayout();
            this.groupBox_mm.ResumeLayout(false);
            this.groupBox_mm.PerformLayout();
            this.groupBox_sm.ResumeLayout(false);
            this.groupBox_sm.PerformLayout();
            this.groupBox_am.ResumeLayout(false);
            this.groupBox_am.PerformLayout();
            this.groupBox_mc.ResumeLayout(false);
            this.groupBox_mc.PerformLayout();
            this.groupBox_cm.ResumeLayout(false);
            this.groupBox_cm.PerformLayout();
            this.tabPage_function.ResumeLayout(false);
            this.groupBox_imgf.ResumeLayout(false);
            this.groupBox_imgf.PerformLayout();
            this.groupBox_anap.ResumeLayout(false);
            this.groupBox_anap.PerformLayout();
            this.groupBox_zoom.ResumeLayout(false);
            this.groupBox_zoom.PerformLayout();
            this.groupBox_cf.ResumeLayout(false);
            this.groupBox_cf.PerformLayout();
            this.groupBox_ar.ResumeLayout(false);
            this.groupBox_ar.PerformLayout();
            this.groupBox_us.ResumeLayout(false);
            this.groupBox_us.PerformLayout();
            this.groupBox_fz.ResumeLayout(false);
            this.groupBox_fz.PerformLayout();
            this.groupBox_hvd.ResumeLayout(false);
            this.groupBox_hvd.PerformLayout();
            this.groupBox_scan.ResumeLayout(false);
            this.groupBox_scan.PerformLayout();
            this.tabPage_waveform.ResumeLayout(false);
            this.groupBox_fmd.ResumeLayout(false);
            this.groupBox_fmd.PerformLayout();
            this.groupBox_tran.ResumeLayout(false);
            this.groupBox_tran.PerformLayout();
            this.groupBox_explev.ResumeLayout(false);
            this.groupBox_explev.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_exposurelevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_exposurelevel)).EndInit();
            this.groupBox_vct.ResumeLayout(false);
            this.groupBox_vct.PerformLayout();
            this.groupBox_pel.ResumeLayout(false);
            this.groupBox_pel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_peakinglevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nud_peakinglevel)).EndInit();
            this.groupBox_fct.ResumeLayout(false);
            this.groupBox_fct.PerformLayout();
            this.groupBox_wf.ResumeLayout(false);
            this.groupBox_wf.PerformLayout();
            this.groupBox_timecode.ResumeLayout(false);
            this.groupBox_timecode.PerformLayout();
            this.groupBox_exp.ResumeLayout(false);
            this.groupBox_exp.PerformLayout();
            this.groupBox_fc.ResumeLayout(false);
            this.groupBox_fc.PerformLayout();
            this.groupBox_pc.ResumeLayout(false);
            this.groupBox_pc.PerformLayout();
            this.groupBox_pk.ResumeLayout(false);
            this.groupBox_pk.PerformLayout();
            this.groupBox_hg.ResumeLayout(false);
            this.groupBox_hg.PerformLayout();
            this.tabPage_audio.ResumeLayout(false);
            this.tabPage_audio.PerformLayout();
            this.groupBox_mute.ResumeLayout(false);
            this.groupBox_mute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nud_volume)).EndInit();
            this.groupBox_AudioCh.ResumeLayout(false);
            this.groupBox_AudioCh.PerformLayout();
            this.groupBox_lm.ResumeLayout(false);
            this.groupBox_lm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trb_volume)).EndInit();
            this.tabPage_system.ResumeLayout(false);
            this.tabPage_system.PerformLayout();
            this.groupBox_osd.ResumeLayout(false);
            this.groupBox_osd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nud_backlight)).EndInit();
            this.groupBox_reset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.trb_backlight)).EndInit();
            this.groupBox_cb.ResumeLayout(false);
            this.groupBox_cb.PerformLayout();
            this.groupBox_lang.ResumeLayout(false);
            this.groupBox_lang.PerformLayout();
            this.groupBox_source.ResumeLayout(false);
            this.groupBox_source.PerformLayout();
            this.groupBox_sendto.ResumeLayout(false);
            this.groupBox_sendto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
