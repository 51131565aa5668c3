using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Nazonazo
{
  public partial class NazonazoMainForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Left grid buttons, indexed [row, column]; null after DisposeViewMatrix(0).
    /// </summary>
    private Button[,] ArrButt;
    /// <summary>
    /// True while the left grid exists, so the next build disposes the old buttons first.
    /// </summary>
    private bool     MatrixIsShown;
    /// <summary>
    /// True where a left cell holds a tile; IsThisPuzzleFinish counts the false cells.
    /// </summary>
    private bool[,]  StatusMatrix;
    
    /// <summary>
    /// Right-grid counterparts of the three fields above, used only for the goal puzzle.
    /// </summary>
    private Button[,] ArrButt2;
    private bool[,] StatusMatrix2;
    private bool    MatrixIsShown2;
    
    /// <summary>
    /// Palette buttons indexed by tile number; slot 0 stays null, so an array of length Dim*Dim
    /// holds tiles 1 to Dim*Dim-1.
    /// </summary>
    private Button[] Ubin1, Ubin2;
    
    private OpenFileDialog OpDil;
    /// <summary>
    /// Replays the BFS direction string one character per tick once the search has finished.
    /// </summary>
    private Timer BFS_Timer;
    private MenuStrip NazoMenuStrip;
    private ToolStripMenuItem arsipToolStripMenuItem;
    private ToolStripMenuItem buatBaruToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem bukaArsipToolStripMenuItem;
    private ToolStripMenuItem mulaiPermainanToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem2;
    private ToolStripMenuItem keluarToolStripMenuItem;
    private ToolStripMenuItem bantuanToolStripMenuItem;
    private ToolStripMenuItem pedomanToolStripMenuItem;
    private ToolStripMenuItem perihalToolStripMenuItem;
    private Panel PanelMatrixKanan;
    private Label labelPuzAwal;
    private Label labelPuzAkhir;
    private Label labelPuzzleDimension;
    /// <summary>
    /// Items run from "2" to "10", so SelectedIndex is always the dimension minus 2.
    /// </summary>
    private ComboBox comboBoxDimensi;
    private Label LabelUbinKiri;
    private Panel panelUbinKiri;
    private Label LabelUbinKanan;
    private Panel panelUbinKanan;
    private ToolStripMenuItem simpanKeArsipToolStripMenuItem;
    private ToolStripSeparator toolStripMenuItem3;
    private Button simpanKeFile;
    private Button buttDFSstart;
    private Button buttBFSstart;
    /// <summary>
    /// Range -200 to 1; TempoSlider_Scroll turns its absolute value into timer intervals.
    /// </summary>
    private TrackBar TempoSlider;
    private Label labelTempo;
    private Button buttRandAwal;
    private Button buttRandAkhir;
    private Button buttClearAwal;
    private Button buttClearAkhir;
    private SaveFileDialog SaDil;
    private Button buttBukaFile;
    private Button buttPermainan;
    private Button buttStartPause;
    private GroupBox MainControlsButt;
    private GroupBox SolveMethodControls;
    private GroupBox PlaybackControls;
    private Label PleaseWaitLabel;
    private Label PleaseWaitLabel2;
    /// <summary>
    /// Steps a single tile animation per tick; the playback timers only issue a new move while this
    /// timer is stopped, and game mode sleeps for its Interval between animation steps.
    /// </summary>
    public  Timer BrickTimer;
    public  Panel PanelMatrixKiri;
    /// <summary>
    /// Runs one DFS step per tick and animates it at once.
    /// </summary>
    public  Timer DFS_Timer;
    private Button buttLihFormLangkah;
    private Button FillButtKiri;
    private Button FillButtKanan;
    private GroupBox BoxStepCount;
    private Label labelLangkah;
    public  Label labelTotLangkah;
    private Button buttNewPuzz;
    private ToolStripMenuItem prosesToolStripMenuItem;
    private ToolStripMenuItem depthFirstSearchToolStripMenuItem;
    private ToolStripMenuItem breadthFirstSearchToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem daftarLangkahToolStripMenuItem;
    private Button buttStop;
    /// <summary>
    /// Steps the BFS search itself every 5 ms so the form stays responsive during a long search.
    /// </summary>
    private Timer bfsSearchTimer;
    private System.ComponentModel.IContainer components = null;
    //===================================================================
    #region Added Variables
    public LangkahSolusi listForm = new LangkahSolusi();
    /// <summary>
    /// Form that asks for a dimension or a search depth; mode 0 comes from GameStart and mode 1
    /// from the DFS handlers.
    /// </summary>
    public ReqDimen listDimen = new ReqDimen();
    public Perihal  formPerihal = new Perihal();
    public Pedoman  formPedoman = new Pedoman();
    
    /// <summary>
    /// Row and column of the blank cell in the left grid, -1 when no grid is shown; ViewAnimation
    /// moves tiles relative to this position.
    /// </summary>
    private Int32   BlankButtI = -1;
    private Int32   BlankButtJ = -1;
    /// <summary>
    /// Dimension of the left and right grids, -1 once disposed; every grid loop uses these bounds,
    /// so they must match the button arrays.
    /// </summary>
    private Int32   MaxDimMatrix = -1;
    private Int32   MaxDimMatrix2 = -1;
    
    /// <summary>
    /// Palette bookkeeping for the left side: the flag says whether Ubin1 exists.
    /// </summary>
    private Boolean UbinNotNull1 = false;
    /// <summary>
    /// Index of the highlighted palette tile that the next empty-cell click will place; equal to
    /// Ubin1.Length when none is left.
    /// </summary>
    private Int32   UbinSelected1 = 1;
    /// <summary>
    /// Lowest palette index that is still enabled (not yet placed); it is advanced past placed
    /// tiles and pulled back when a tile is returned.
    /// </summary>
    private Int32   FirstUbin1 = 1;
    
    /// <summary>
    /// Same three values for the right palette Ubin2.
    /// </summary>
    private Boolean UbinNotNull2 = false;
    private Int32   UbinSelected2 = 1;
    private Int32   FirstUbin2 = 1;

    /// <summary>
    /// Divided by the dimension to size each cell, e.g. 300/7 gives 42-pixel cells in a 296-pixel
    /// grid.
    /// </summary>
    private Int32   MaxBoxSize = 300;// Inisialisasi ukuran maksimal
    /// <summary>
    /// Largest dimension accepted; ReadPuzzleFile rejects files above it.
    /// </summary>
    private Int32   MaxMatrixDimension = 10;
    
    /// <summary>
    /// Pixels a tile moves per ViewAnimation call; with 60-pixel cells (dimension 5) a move takes
    /// four calls of 15 pixels.
    /// </summary>
    private Int32   AnimMoveStep = 15; 
    
    
    // Matrix =============================
    public Matrix Ms    = new Matrix(1);// Matrix tmp
    /// <summary>
    /// Start puzzle snapshot: search playback and Stop rebuild the left grid from it.
    /// </summary>
    public Matrix MsCur = new Matrix(1);// Matrix Current
    /// <summary>
    /// Goal puzzle; game mode ends when the left grid equals it.
    /// </summary>
    public Matrix MsFin = new Matrix(1);// Matrix Solution
    
    /// <summary>
    /// Direction of the pending move: 0 none, 1 blank up, 2 right, 3 down, 4 left.
    /// </summary>
    public Int32 MoveType = 0;
    
    
    public Int32 MetodePencarianSolusi = -1;
    // -1 = tidak dipakai = tidak dapat
    //  animasi dilakukan 
    //  0  = metode BFS
    //  1  = metode DFS
    
    public Boolean AllowMove = false;
    /// <summary>
    /// Only while true does a click on the left grid move a tile; cleared when the goal is reached.
    /// </summary>
    public Boolean IsInGame      = false;
    public Boolean SameMatrix    = false;
    
    
    Boolean statusBFS = false;// jika true maka solusi dah ketemu
    /// <summary>
    /// Passed by reference to bfs.BergerakBFS on each tick: the first becomes true when the search
    /// ends, the third when a solution was found.
    /// </summary>
    Boolean berakhir2 = false;
    Int32   arahnya2  = 0;
    Boolean solusi_ketemu2 = false;
    Boolean status_ke_anak2 = false;
    
    
    /// <summary>
    /// Text of the last caught exception, kept for inspection and cleared by both
    /// Initialize...Controls methods.
    /// </summary>
    public string           LastException;
    private ProsesBFS       bfs;
    /// <summary>
    /// Moves still to animate during BFS playback; one character is removed per BFS_Timer tick.
    /// </summary>
    private string          strBfs;
    /// <summary>
    /// Complete direction string of the BFS solution, copied into strBfs at each Start.
    /// </summary>
    private string          FullStrBfs;
    
    /// <summary>
    /// Set by dfs.BergerakDFS; true means the current step undoes an earlier move.
    /// </summary>
    Boolean status_backtrack = false;
    
    private ProsesDFS       dfs;
    /// <summary>
    /// DFS counterparts of the BFS flags: search finished, direction of this step, solution found.
    /// </summary>
    Boolean berakhir = false;
    Int32   arahnya  = 0;
    Boolean solusi_ketemu = false;
    
    // Matrix =============================
    private Int32           DepthDFS;
    /// <summary>
    /// Counts every DFS step animated, backtracking steps included, and is reported as the step
    /// total.
    /// </summary>
    private Int32           LatestStepCount = 0;
    
    //////////////////////////////////////
    // animation global variables
    private Boolean init  = true;
    /// <summary>
    /// fin is set when the moving tile reaches the blank cell; init (above) stays true until the
    /// first animation call of a move has recorded the tile's home position.
    /// </summary>
    private Boolean fin   = false;
    /// <summary>
    /// Home position of the moving button, used to put it back in its cell after the swap.
    /// </summary>
    private Int32   TileLocX = 0;
    private Int32   TileLocY = 0;
    #endregion
    //===================================================================
    
    public NazonazoMainForm()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
           
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Components is only disposed on an explicit Dispose call; it owns the four timers.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }    

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NazonazoMainForm));
            this.BrickTimer = new System.Windows.Forms.Timer(this.components);
            this.OpDil = new System.Windows.Forms.OpenFileDialog();
            this.BFS_Timer = new System.Windows.Forms.Timer(this.components);
            this.NazoMenuStrip = new System.Windows.Forms.MenuStrip();
            this.arsipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buatBaruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.bukaArsipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simpanKeArsipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mulaiPermainanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.keluarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prosesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.depthFirstSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.breadthFirstSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.daftarLangkahToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bantuanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedomanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perihalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelMatrixKiri = new System.Windows.Forms.Panel();
            this.PanelMatrixKanan = new System.Windows.Forms.Panel();
            this.labelPuzAwal = new System.Windows.Forms.Label();
            this.labelPuzAkhir = new System.Windows.Forms.Label();
            this.labelPuzzleDimension = new System.Windows.Forms.Label();
            this.comboBoxDimensi = new System.Windows.Forms.ComboBox();
            this.LabelUbinKiri = new System.Windows.Forms.Label();
            this.panelUbinKiri = new System.Windows.Forms.Panel();
            this.LabelUbinKanan = new System.Windows.Forms.Label();
            this.panelUbinKanan = new System.Windows.Forms.Panel();
            this.simpanKeFile = new System.Windows.Forms.Button();
            this.buttDFSstart = new System.Windows.Forms.Button();
            this.buttBFSstart = new System.Windows.Forms.Button();
            this.TempoSlider = new System.Windows.Forms.TrackBar();
            this.labelTempo = new System.Windows.Forms.Label();
            this.buttRandAwal = new System.Windows.Forms.Button();
            this.buttRandAkhir = new System.Windows.Forms.Button();
            this.buttClearAwal = new System.Windows.Forms.Button();
            this.buttClearAkhir = new System.Windows.Forms.Button();
            this.SaDil = new System.Windows.Forms.SaveFileDialog();
            this.buttBukaFile = new System.Windows.Forms.Button();
            this.buttPermainan = new System.Windows.Forms.Button();
            this.buttStartPause = new System.Windows.Forms.Button();
            this.MainControlsButt = new System.Windows.Forms.GroupBox();
            this.buttNewPuzz = new System.Windows.Forms.Button();
            this.SolveMethodControls = new System.Windows.Forms.GroupBox();
            this.PlaybackControls = new System.Windows.Forms.GroupBox();
            this.PleaseWaitLabel = new System.Windows.Forms.Label();
            this.PleaseWaitLabel2 = new System.Windows.Forms.Label();
            this.DFS_Timer = new System.Windows.Forms.Timer(this.components);
            this.buttLihFormLangkah = new System.Windows.Forms.Button();
            this.FillButtKiri = new System.Windows.Forms.Button();
            this.FillButtKanan = new System.Windows.Forms.Button();
            this.BoxStepCount = new System.Windows.Forms.GroupBox();
            this.labelLangkah = new System.Windows.Forms.Label();
            this.labelTotLangkah = new System.Windows.Forms.Label();
            this.buttStop = new System.Windows.Forms.Button();
            this.bfsSearchTimer = new System.Windows.Forms.Timer(this.components);
            this.NazoMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TempoSlider)).BeginInit();
            this.MainControlsButt.SuspendLayout();
            this.SolveMethodControls.SuspendLayout();
            this.PlaybackControls.SuspendLayout();
            this.BoxStepCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // BrickTimer
            // 
            this.BrickTimer.Interval = 10;
            this.BrickTimer.Tick += new System.EventHandler(this.BrickTimer_Tick);
            // 
            // OpDil
            // 
            this.OpDil.Filter = "Arsip Nazonazo (*.nzo)|*.nzo";
            // 
            // BFS_Timer
            // 
            this.BFS_Timer.Interval = 10;
            this.BFS_Timer.Tick += new System.EventHandler(this.BFS_Timer_Tick);
            // 
            // NazoMenuStrip
            // 
            this.NazoMenuStrip.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.NazoMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arsipToolStripMenuItem,
            this.prosesToolStripMenuItem,
            this.bantuanToolStripMenuItem});
            this.NazoMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.NazoMenuStrip.Name = "NazoMenuStrip";
            this.NazoMenuStrip.Size = new System.Drawing.Size(794, 24);
            this.NazoMenuStrip.TabIndex = 0;
            this.NazoMenuStrip.Text = "menuStrip1";
            // 
            // arsipToolStripMenuItem
            // 
            this.arsipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buatBaruToolStripMenuItem,
            this.toolStripMenuItem1,
            this.bukaArsipToolStripMenuItem,
            this.simpanKeArsipToolStripMenuItem,
            this.toolStripMenuItem3,
            this.mulaiPermainanToolStripMenuItem,
            this.toolStripMenuItem2,
            this.keluarToolStripMenuItem});
            this.arsipToolStripMenuItem.Name = "arsipToolStripMenuItem";
            this.arsipToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.arsipToolStripMenuItem.Text = "Arsip";
            // 
            // buatBaruToolStripMenuItem
            // 
            this.buatBaruToolStripMenuItem.Name = "buatBaruToolStripMenuItem";
            this.buatBaruToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
            this.buatBaruToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.buatBaruToolStripMenuItem.Text = "Buat Baru";
            this.buatBaruToolStripMenuItem.Click += new System.EventHandler(this.buatBaruToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(205, 6);
            // 
            // bukaArsipToolStripMenuItem
            // 
            this.bukaArsipToolStripMenuItem.Name = "bukaArsipToolStripMenuItem";
            this.bukaArsipToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.bukaArsipToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.bukaArsipToolStripMenuItem.Text = "Buka Arsip";
            this.bukaArsipToolStripMenuItem.Click += new System.EventHandler(this.bukaArsipToolStripMenuItem_Click);
            // 
            // simpanKeArsipToolStripMenuItem
            // 
            this.simpanKeArsipToolStripMenuItem.Name = "simpanKeArsipToolStripMenuItem";
            this.simpanKeArsipToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.simpanKeArsipToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.simpanKeArsipToolStripMenuItem.Text = "Simpan ke Arsip";
            this.simpanKeArsipToolStripMenuItem.Click += new System.EventHandler(this.simpanKeArsipToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(205, 6);
            // 
            // mulaiPermainanToolStripMenuItem
            // 
            this.mulaiPermainanToolStripMenuItem.Name = "mulaiPermainanToolStripMenuItem";
            this.mulaiPermainanToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.mulaiPermainanToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.mulaiPermainanToolStripMenuItem.Text = "Mulai Permainan";
            this.mulaiPermainanToolStripMenuItem.Click += new System.EventHandler(this.mulaiPermainanToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(205, 6);
            // 
            // keluarToolStripMenuItem
            // 
            this.keluarToolStripMenuItem.Name = "keluarToolStripMenuItem";
            this.keluarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
            this.keluarToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.keluarToolStripMenuItem.Text = "Keluar";
            this.keluarToolStripMenuItem.Click += new System.EventHandler(this.keluarToolStripMenuItem_Click);
            // 
            // prosesToolStripMenuItem
            // 
            this.prosesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.depthFirstSearchToolStripMenuItem,
            this.breadthFirstSearchToolStripMenuItem,
            this.toolStripSeparator1,
            this.daftarLangkahToolStripMenuItem});
            this.prosesToolStripMenuItem.Name = "prosesToolStripMenuItem";
            this.prosesToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.prosesToolStripMenuItem.Text = "Proses";
            // 
            // depthFirstSearchToolStripMenuItem
            // 
            this.depthFirstSearchToolStripMenuItem.Name = "depthFirstSearchToolStripMenuItem";
            this.depthFirstSearchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.depthFirstSearchToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.depthFirstSearchToolStripMenuItem.Text = "Depth First Search";
            this.depthFirstSearchToolStripMenuItem.Click += new System.EventHandler(this.depthFirstSearchToolStripMenuItem_Click);
            // 
            // breadthFirstSearchToolStripMenuItem
            // 
            this.breadthFirstSearchToolStripMenuItem.Name = "breadthFirstSearchToolStripMenuItem";
            this.breadthFirstSearchToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.breadthFirstSearchToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.breadthFirstSearchToolStripMenuItem.Text = "Breadth First Search";
            this.breadthFirstSearchToolStripMenuItem.Click += new System.EventHandler(this.breadthFirstSearchToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // daftarLangkahToolStripMenuItem
            // 
            this.daftarLangkahToolStripMenuItem.Name = "daftarLangkahToolStripMenuItem";
            this.daftarLangkahToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.daftarLangkahToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.daftarLangkahToolStripMenuItem.Text = "Daftar Langkah";
            this.daftarLangkahToolStripMenuItem.Click += new System.EventHandler(this.daftarLangkahToolStripMenuItem_Click);
            // 
            // bantuanToolStripMenuItem
            // 
            this.bantuanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pedomanToolStripMenuItem,
            this.perihalToolStripMenuItem});
            this.bantuanToolStripMenuItem.Name = "bantuanToolStripMenuItem";
            this.bantuanToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.bantuanToolStripMenuItem.Text = "Bantuan";
            // 
            // pedomanToolStripMenuItem
            // 
            this.pedomanToolStripMenuItem.Name = "pedomanToolStripMenuItem";
            this.pedomanToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.pedomanToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.pedomanToolStripMenuItem.Text = "Pedoman";
            this.pedomanToolStripMenuItem.Click += new System.EventHandler(this.pedomanToolStripMenuItem_Click);
            // 
            // perihalToolStripMenuItem
            // 
            this.perihalToolStripMenuItem.Name = "perihalToolStripMenuItem";
            this.perihalToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.perihalToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.perihalToolStripMenuItem.Text = "Perihal";
            this.perihalToolStripMenuItem.Click += new System.EventHandler(this.perihalToolStripMenuItem_Click);
            // 
            // PanelMatrixKiri
            // 
            this.PanelMatrixKiri.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelMatrixKiri.Location = new System.Drawing.Point(35, 95);
            this.PanelMatrixKiri.Name = "PanelMatrixKiri";
            this.PanelMatrixKiri.Size = new System.Drawing.Size(304, 304);
            this.PanelMatrixKiri.TabIndex = 2;
            // 
            // PanelMatrixKanan
            // 
            this.PanelMatrixKanan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelMatrixKanan.Location = new System.Drawing.Point(454, 95);
            this.PanelMatrixKanan.Name = "PanelMatrixKanan";
            this.PanelMatrixKanan.Size = new System.Drawing.Size(304, 304);
            this.PanelMatrixKanan.TabIndex = 2;
            // 
            // labelPuzAwal
            // 
            this.labelPuzAwal.AutoSize = true;
            this.labelPuzAwal.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPuzAwal.Location = new System.Drawing.Point(30, 62);
            this.labelPuzAwal.Name = "labelPuzAwal";
            this.labelPuzAwal.Size = new System.Drawing.Size(132, 26);
            this.labelPuzAwal.TabIndex = 3;
            this.labelPuzAwal.Text = "Puzzle Awal";
            // 
            // labelPuzAkhir
            // 
            this.labelPuzAkhir.AutoSize = true;
            this.labelPuzAkhir.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPuzAkhir.Location = new System.Drawing.Point(620, 61);
            this.labelPuzAkhir.Name = "labelPuzAkhir";
            this.labelPuzAkhir.Size = new System.Drawing.Size(134, 26);
            this.labelPuzAkhir.TabIndex = 4;
            this.labelPuzAkhir.Text = "Puzzle Akhir";
            // 
            // labelPuzzleDimension
            // 
            this.labelPuzzleDimension.AutoSize = true;
            this.labelPuzzleDimension.Location = new System.Drawing.Point(356, 486);
            this.labelPuzzleDimension.Name = "labelPuzzleDimension";
            this.labelPuzzleDimension.Size = new System.Drawing.Size(80, 13);
            this.labelPuzzleDimension.TabIndex = 6;
            this.labelPuzzleDimension.Text = "Dimensi puzzle:";
            // 
            // comboBoxDimensi
            // 
            this.comboBoxDimensi.AutoCompleteCustomSource.AddRange(new string[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxDimensi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDimensi.FormattingEnabled = true;
            this.comboBoxDimensi.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBoxDimensi.Location = new System.Drawing.Point(359, 505);
            this.comboBoxDimensi.MaxDropDownItems = 9;
            this.comboBoxDimensi.Name = "comboBoxDimensi";
            this.comboBoxDimensi.Size = new System.Drawing.Size(77, 21);
            this.comboBoxDimensi.TabIndex = 7;
            this.comboBoxDimensi.SelectedIndexChanged += new System.EventHandler(this.comboBoxDimensi_SelectedIndexChanged);
            // 
            // LabelUbinKiri
            // 
            this.LabelUbinKiri.AutoSize = true;
            this.LabelUbinKiri.Location = new System.Drawing.Point(32, 417);
            this.LabelUbinKiri.Name = "LabelUbinKiri";
            this.LabelUbinKiri.Size = new System.Drawing.Size(149, 13);
            this.LabelUbinKiri.TabIndex = 8;
            this.LabelUbinKiri.Text = "Ubin yang akan ditambahkan:";
            // 
            // panelUbinKiri
            // 
            this.panelUbinKiri.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelUbinKiri.Location = new System.Drawing.Point(35, 433);
            this.panelUbinKiri.Name = "panelUbinKiri";
            this.panelUbinKiri.Size = new System.Drawing.Size(280, 66);
            this.panelUbinKiri.TabIndex = 9;
            // 
            // LabelUbinKanan
            // 
            this.LabelUbinKanan.AutoSize = true;
            this.LabelUbinKanan.Location = new System.Drawing.Point(475, 417);
            this.LabelUbinKanan.Name = "LabelUbinKanan";
            this.LabelUbinKanan.Size = new System.Drawing.Size(146, 13);
            this.LabelUbinKanan.TabIndex = 10;
            this.LabelUbinKanan.Text = "Ubin yang akan ditambahkan";
            // 
            // panelUbinKanan
            // 
            this.panelUbinKanan.AutoScroll = true;
            this.panelUbinKanan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelUbinKanan.Location = new System.Drawing.Point(478, 433);
            this.panelUbinKanan.Name = "panelUbinKanan";
            this.panelUbinKanan.Size = new System.Drawing.Size(280, 66);
            this.panelUbinKanan.TabIndex = 11;
            // 
            // simpanKeFile
            // 
            this.simpanKeFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.simpanKeFile.Location = new System.Drawing.Point(10, 71);
            this.simpanKeFile.Name = "simpanKeFile";
            this.simpanKeFile.Size = new System.Drawing.Size(75, 23);
            this.simpanKeFile.TabIndex = 12;
            this.simpanKeFile.Text = "Simpan";
            this.simpanKeFile.UseVisualStyleBackColor = true;
            this.simpanKeFile.Click += new System.EventHandler(this.simpanKeFile_Click);
            // 
            // buttDFSstart
            // 
            this.buttDFSstart.Location = new System.Drawing.Point(10, 20);
            this.buttDFSstart.Name = "buttDFSstart";
            this.buttDFSstart.Size = new System.Drawing.Size(75, 23);
            this.buttDFSstart.TabIndex = 13;
            this.buttDFSstart.Text = "DFS";
            this.buttDFSstart.UseVisualStyleBackColor = true;
            this.buttDFSstart.Click += new System.EventHandler(this.buttDFSstart_Click);
            // 
            // buttBFSstart
            // 
            this.buttBFSstart.Location = new System.Drawing.Point(10, 46);
            this.buttBFSstart.Name = "buttBFSstart";
            this.buttBFSstart.Size = new System.Drawing.Size(75, 23);
            this.buttBFSstart.TabIndex = 14;
            this.buttBFSstart.Text = "BFS";
            this.buttBFSstart.UseVisualStyleBackColor = true;
            this.buttBFSstart.Click += new System.EventHandler(this.buttBFSstart_Click);
            // 
            // TempoSlider
            // 
            this.TempoSlider.LargeChange = 20;
            this.TempoSlider.Location = new System.Drawing.Point(348, 441);
            this.TempoSlider.Maximum = 1;
            this.TempoSlider.Minimum = -200;
            this.TempoSlider.Name = "TempoSlider";
            this.TempoSlider.Size = new System.Drawing.Size(94, 42);
            this.TempoSlider.SmallChange = 5;
            this.TempoSlider.TabIndex = 15;
            this.TempoSlider.TickFrequency = 20;
            this.TempoSlider.Scroll += new System.EventHandler(this.TempoSlider_Scroll);
            // 
            // labelTempo
            // 
            this.labelTempo.AutoSize = true;
            this.labelTempo.Location = new System.Drawing.Point(375, 433);
            this.labelTempo.Name = "labelTempo";
            this.labelTempo.Size = new System.Drawing.Size(40, 13);
            this.labelTempo.TabIndex = 16;
            this.labelTempo.Text = "Tempo";
            // 
            // buttRandAwal
            // 
            this.buttRandAwal.Location = new System.Drawing.Point(240, 505);
            this.buttRandAwal.Name = "buttRandAwal";
            this.buttRandAwal.Size = new System.Drawing.Size(75, 23);
            this.buttRandAwal.TabIndex = 17;
            this.buttRandAwal.Text = "Acak Puzzle";
            this.buttRandAwal.UseVisualStyleBackColor = true;
            this.buttRandAwal.Click += new System.EventHandler(this.buttRandAwal_Click);
            // 
            // buttRandAkhir
            // 
            this.buttRandAkhir.Location = new System.Drawing.Point(474, 505);
            this.buttRandAkhir.Name = "buttRandAkhir";
            this.buttRandAkhir.Size = new System.Drawing.Size(75, 23);
            this.buttRandAkhir.TabIndex = 18;
            this.buttRandAkhir.Text = "Acak Puzzle";
            this.buttRandAkhir.UseVisualStyleBackColor = true;
            this.buttRandAkhir.Click += new System.EventHandler(this.buttRandAkhir_Click);
            // 
            // buttClearAwal
            // 
            this.buttClearAwal.FlatAppearance.BorderColor = System.Drawing.Color.Khaki;
            this.buttClearAwal.Location = new System.Drawing.Point(35, 505);
            this.buttClearAwal.Name = "buttClearAwal";
            this.buttClearAwal.Size = new System.Drawing.Size(75, 23);
            this.buttClearAwal.TabIndex = 19;
            this.buttClearAwal.Text = "Bersihkan";
            this.buttClearAwal.UseVisualStyleBackColor = true;
            this.buttClearAwal.Click += new System.EventHandler(this.buttClearAwal_Click);
            // 
            // buttClearAkhir
            // 
            this.buttClearAkhir.Location = new System.Drawing.Point(679, 505);
            this.buttClearAkhir.Name = "buttClearAkhir";
            this.buttClearAkhir.Size = new System.Drawing.Size(75, 23);
            this.buttClearAkhir.TabIndex = 20;
            this.buttClearAkhir.Text = "Bersihkan";
            this.buttClearAkhir.UseVisualStyleBackColor = true;
            this.buttClearAkhir.Click += new System.EventHandler(this.buttClearAkhir_Click);
            // 
            // SaDil
            // 
            this.SaDil.Filter = "Arsip Nazonazo (*.nzo)|*.nzo";
            this.SaDil.Title = "Simpan Arsip Puzzle";
            this.SaDil.FileOk += new System.ComponentModel.CancelEventHandler(this.SaDil_FileOk);
            // 
            // buttBukaFile
            // 
            this.buttBukaFile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttBukaFile.Location = new System.Drawing.Point(10, 45);
            this.buttBukaFile.Name = "buttBukaFile";
            this.buttBukaFile.Size = new System.Drawing.Size(75, 23);
            this.buttBukaFile.TabIndex = 23;
            this.buttBukaFile.Text = "Buka";
            this.buttBukaFile.UseVisualStyleBackColor = true;
            this.buttBukaFile.Click += new System.EventHandler(this.buttBukaFile_Click);
            // 
            // buttPermainan
            // 
            this.buttPermainan.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttPermainan.Location = new System.Drawing.Point(10, 97);
            this.buttPermainan.Name = "buttPermainan";
            this.buttPermainan.Size = new System.Drawing.Size(75, 23);
            this.buttPermainan.TabIndex = 24;
            this.buttPermainan.Text = "Permainan";
            this.buttPermainan.UseVisualStyleBackColor = true;
            this.buttPermainan.Click += new System.EventHandler(this.buttPermainan_Click);
            // 
            // buttStartPause
            // 
            this.buttStartPause.Enabled = false;
            this.buttStartPause.Location = new System.Drawing.Point(10, 19);
            this.buttStartPause.Name = "buttStartPause";
            this.buttStartPause.Size = new System.Drawing.Size(75, 23);
            this.buttStartPause.TabIndex = 25;
            this.buttStartPause.Text = "Start";
            this.buttStartPause.UseVisualStyleBackColor = true;
            this.buttStartPause.Click += new System.EventHandler(this.buttStartPause_Click);
            // 
            // MainControlsButt
            // 
            this.MainControlsButt.Controls.Add(this.buttNewPuzz);
            this.MainControlsButt.Controls.Add(this.simpanKeFile);
            this.MainControlsButt.Controls.Add(this.buttBukaFile);
            this.MainControlsButt.Controls.Add(this.buttPermainan);
            this.MainControlsButt.Location = new System.Drawing.Point(349, 95);
            this.MainControlsButt.Name = "MainControlsButt";
            this.MainControlsButt.Size = new System.Drawing.Size(94, 130);
            this.MainControlsButt.TabIndex = 26;
            this.MainControlsButt.TabStop = false;
            this.MainControlsButt.Text = "Puzzle";
            // 
            // buttNewPuzz
            // 
            this.buttNewPuzz.Location = new System.Drawing.Point(10, 19);
            this.buttNewPuzz.Name = "buttNewPuzz";
            this.buttNewPuzz.Size = new System.Drawing.Size(75, 23);
            this.buttNewPuzz.TabIndex = 25;
            this.buttNewPuzz.Text = "Buat Baru";
            this.buttNewPuzz.UseVisualStyleBackColor = true;
            this.buttNewPuzz.Click += new System.EventHandler(this.buttNewPuzz_Click);
            // 
            // SolveMethodControls
            // 
            this.SolveMethodControls.Controls.Add(this.buttDFSstart);
            this.SolveMethodControls.Controls.Add(this.buttBFSstart);
            this.SolveMethodControls.Location = new System.Drawing.Point(349, 231);
            this.SolveMethodControls.Name = "SolveMethodControls";
            this.SolveMethodControls.Size = new System.Drawing.Size(94, 78);
            this.SolveMethodControls.TabIndex = 27;
            this.SolveMethodControls.TabStop = false;
            this.SolveMethodControls.Text = "Metode";
            // 
            // PlaybackControls
            // 
            this.PlaybackControls.Controls.Add(this.buttStop);
            this.PlaybackControls.Controls.Add(this.buttStartPause);
            this.PlaybackControls.Location = new System.Drawing.Point(349, 322);
            this.PlaybackControls.Name = "PlaybackControls";
            this.PlaybackControls.Size = new System.Drawing.Size(94, 77);
            this.PlaybackControls.TabIndex = 28;
            this.PlaybackControls.TabStop = false;
            this.PlaybackControls.Text = "Pencarian";
            // 
            // PleaseWaitLabel
            // 
            this.PleaseWaitLabel.AutoSize = true;
            this.PleaseWaitLabel.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PleaseWaitLabel.ForeColor = System.Drawing.Color.Crimson;
            this.PleaseWaitLabel.Location = new System.Drawing.Point(67, 226);
            this.PleaseWaitLabel.Name = "PleaseWaitLabel";
            this.PleaseWaitLabel.Size = new System.Drawing.Size(231, 33);
            this.PleaseWaitLabel.TabIndex = 0;
            this.PleaseWaitLabel.Text = "Harap Tunggu...";
            this.PleaseWaitLabel.Visible = false;
            // 
            // PleaseWaitLabel2
            // 
            this.PleaseWaitLabel2.AutoSize = true;
            this.PleaseWaitLabel2.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PleaseWaitLabel2.ForeColor = System.Drawing.Color.Crimson;
            this.PleaseWaitLabel2.Location = new System.Drawing.Point(490, 226);
            this.PleaseWaitLabel2.Name = "PleaseWaitLabel2";
            this.PleaseWaitLabel2.Size = new System.Drawing.Size(231, 33);
            this.PleaseWaitLabel2.TabIndex = 29;
            this.PleaseWaitLabel2.Text = "Harap Tunggu...";
            this.PleaseWaitLabel2.Visible = false;
            // 
            // DFS_Timer
            // 
            this.DFS_Timer.Interval = 10;
            this.DFS_Timer.Tick += new System.EventHandler(this.DFS_Timer_Tick);
            // 
            // buttLihFormLangkah
            // 
            this.buttLihFormLangkah.Location = new System.Drawing.Point(348, 407);
            this.buttLihFormLangkah.Name = "buttLihFormLangkah";
            this.buttLihFormLangkah.Size = new System.Drawing.Size(94, 23);
            this.buttLihFormLangkah.TabIndex = 30;
            this.buttLihFormLangkah.Text = "Daftar Langkah";
            this.buttLihFormLangkah.UseVisualStyleBackColor = true;
            this.buttLihFormLangkah.Click += new System.EventHandler(this.buttLihFormLangkah_Click);
            // 
            // FillButtKiri
            // 
            this.FillButtKiri.Location = new System.Drawing.Point(159, 505);
            this.FillButtKiri.Name = "FillButtKiri";
            this.FillButtKiri.Size = new System.Drawing.Size(75, 23);
            this.FillButtKiri.TabIndex = 31;
            this.FillButtKiri.Text = "Isi Terurut";
            this.FillButtKiri.UseVisualStyleBackColor = true;
            this.FillButtKiri.Click += new System.EventHandler(this.FillButtKiri_Click);
            // 
            // FillButtKanan
            // 
            this.FillButtKanan.Location = new System.Drawing.Point(555, 505);
            this.FillButtKanan.Name = "FillButtKanan";
            this.FillButtKanan.Size = new System.Drawing.Size(75, 23);
            this.FillButtKanan.TabIndex = 32;
            this.FillButtKanan.Text = "Isi Terurut";
            this.FillButtKanan.UseVisualStyleBackColor = true;
            this.FillButtKanan.Click += new System.EventHandler(this.FillButtKanan_Click);
            // 
            // BoxStepCount
            // 
            this.BoxStepCount.Controls.Add(this.labelLangkah);
            this.BoxStepCount.Controls.Add(this.labelTotLangkah);
            this.BoxStepCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoxStepCount.ForeColor = System.Drawing.Color.MediumBlue;
            this.BoxStepCount.Location = new System.Drawing.Point(454, 49);
            this.BoxStepCount.Name = "BoxStepCount";
            this.BoxStepCount.Size = new System.Drawing.Size(127, 37);
            this.BoxStepCount.TabIndex = 33;
            this.BoxStepCount.TabStop = false;
            this.BoxStepCount.Text = "Tot. Langkah";
            // 
            // labelLangkah
            // 
            this.labelLangkah.AutoSize = true;
            this.labelLangkah.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLangkah.ForeColor = System.Drawing.Color.MediumBlue;
            this.labelLangkah.Location = new System.Drawing.Point(66, 16);
            this.labelLangkah.Name = "labelLangkah";
            this.labelLangkah.Size = new System.Drawing.Size(52, 13);
            this.labelLangkah.TabIndex = 1;
            this.labelLangkah.Text = "langkah";
            // 
            // labelTotLangkah
            // 
            this.labelTotLangkah.AutoSize = true;
            this.labelTotLangkah.ForeColor = System.Drawing.Color.Navy;
            this.labelTotLangkah.Location = new System.Drawing.Point(17, 16);
            this.labelTotLangkah.Name = "labelTotLangkah";
            this.labelTotLangkah.Size = new System.Drawing.Size(14, 13);
            this.labelTotLangkah.TabIndex = 0;
            this.labelTotLangkah.Text = "0";
            // 
            // buttStop
            // 
            this.buttStop.Location = new System.Drawing.Point(10, 45);
            this.buttStop.Name = "buttStop";
            this.buttStop.Size = new System.Drawing.Size(75, 23);
            this.buttStop.TabIndex = 26;
            this.buttStop.Text = "Stop";
            this.buttStop.UseVisualStyleBackColor = true;
            this.buttStop.Click += new System.EventHandler(this.buttStop_Click);
            // 
            // bfsSearchTimer
            // 
            this.bfsSearchTimer.Interval = 5;
            this.bfsSearchTimer.Tick += new System.EventHandler(this.bfsSearchTimer_Tick);
            // 
            // NazonazoMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.BoxStepCount);
            this.Controls.Add(this.FillButtKanan);
            this.Controls.Add(this.FillButtKiri);
            this.Controls.Add(this.buttLihFormLangkah);
            this.Controls.Add(this.PleaseWaitLabel2);
            this.Controls.Add(this.PleaseWaitLabel);
            this.Controls.Add(this.PlaybackControls);
            this.Controls.Add(this.SolveMethodControls);
            this.Controls.Add(this.MainControlsButt);
            this.Controls.Add(this.buttClearAkhir);
            this.Controls.Add(this.buttClearAwal);
            this.Controls.Add(this.buttRandAkhir);
            this.Controls.Add(this.buttRandAwal);
            this.Controls.Add(this.labelTempo);
            this.Controls.Add(this.TempoSlider);
            this.Controls.Add(this.panelUbinKanan);
            this.Controls.Add(this.LabelUbinKanan);
            this.Controls.Add(this.panelUbinKiri);
            this.Controls.Add(this.LabelUbinKiri);
            this.Controls.Add(this.comboBoxDimensi);
            this.Controls.Add(this.labelPuzzleDimension);
            this.Controls.Add(this.labelPuzAkhir);
            this.Controls.Add(this.labelPuzAwal);
            this.Controls.Add(this.NazoMenuStrip);
            this.Controls.Add(this.PanelMatrixKiri);
            this.Controls.Add(this.PanelMatrixKanan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.NazoMenuStrip;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "NazonazoMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nazonazo";
            this.Load += new System.EventHandler(this.NazonazoMainForm_Load);
            this.NazoMenuStrip.ResumeLayout(false);
            this.NazoMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TempoSlider)).EndInit();
            this.MainControlsButt.ResumeLayout(false);
            this.SolveMethodControls.ResumeLayout(false);
            this.PlaybackControls.ResumeLayout(false);
            this.BoxStepCount.ResumeLayout(false);
            this.BoxStepCount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
    
    #region Custom Methods
    //*=================================================================
    public void ViewMatrix(Matrix M)
    {
      // Cell size in pixels from integer division; for dimension 4 this is 75 and the panel
      // becomes 302 pixels square.
      Int32 kbox    = MaxBoxSize/M.GetDimension();// agar bisa mencapai max dimensi = 10
                                                  // box yg diperkecil
      PanelMatrixKiri.Size = new Size((kbox*M.GetDimension())+2, (kbox*M.GetDimension())+2);
      
      // Centered matrix menggunakan piksel
      Int32 vcenter = 0;
      Int32 hcenter = 0;
      // Font size depends on dimension: 8 to 10 gives 8 pt, 5 to 7 gives 14 pt and smaller grids
      // 28 pt.
      Int32 font;
      
      // font settings, word: FixFont = Must integer division
      if(M.GetDimension() <= MaxMatrixDimension && M.GetDimension() > 7)
      {
        font = 8;
      }
      else if(M.GetDimension() <= 7 && M.GetDimension() > 4)
      {
        font = 14;
      }
      else
      {
        font = 28;
      }
      
      // checking
      if(M != null)
      {
        // A shown grid is disposed so its buttons are replaced rather than stacked.
        if(MatrixIsShown)
        {
          // Dispose matrix panel
          DisposeViewMatrix(0);
        }
        
        Int32Converter aI32Conv = new Int32Converter();
        
        // Arrays are [row, column]; in the loop below j picks the x position and i the y position.
        ArrButt = new Button[M.GetDimension(), M.GetDimension()];
        StatusMatrix = new Boolean[M.GetDimension(), M.GetDimension()];
        
        // Properties settings iteration
        // dim ^ 2 = dimension number
        for(Int32 j=0; j<M.GetDimension(); j++)
          for(int i=0; i<M.GetDimension(); i++)
          {
            ArrButt[i, j] = new Button();   
            
            // Every cell, blank included, starts out marked as filled.
            StatusMatrix[i, j] = true;
            
            ArrButt[i, j].Anchor = AnchorStyles.Top;
            
            ArrButt[i, j].Location = new System.Drawing.Point(hcenter + (j*kbox), vcenter + (i*kbox));
            // The name carries the indices as "ArrButt-row_column", and MatrixButtonLocation
            // parses them back.
            ArrButt[i, j].Name = "ArrButt-" + aI32Conv.ConvertToString(i) + "_" + aI32Conv.ConvertToString(j);
            ArrButt[i, j].Size = new System.Drawing.Size(kbox, kbox);
            ArrButt[i, j].Font = new Font("Microsoft Sans Serif", font, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ArrButt[i, j].FlatStyle = FlatStyle.Flat;
              // blank tile = 0
            if(M.GetArrElmt(i, j) == 0)
            {
              // The zero cell becomes the hidden blank and its position is recorded; if the matrix
              // held several zeros, the last one scanned would be kept.
              ArrButt[i, j].BackColor = SystemColors.Control;
              ArrButt[i, j].FlatAppearance.BorderColor = SystemColors.Control;
              ArrButt[i, j].Visible = false;
              BlankButtI = i;
              BlankButtJ = j;
            }
            else if(M.GetArrElmt(i, j) % 2 == 0)
            {
              // Even numbers show yellow on blue and odd ones blue on yellow; the same parity
              // colours are used for every grid and palette below.
              ArrButt[i, j].BackColor = Color.DodgerBlue;
              ArrButt[i, j].ForeColor = Color.Yellow;
              ArrButt[i, j].FlatAppearance.BorderColor = Color.Black;
              ArrButt[i, j].Visible = true;
            }
            else
            {
              ArrButt[i, j].BackColor = Color.Yellow;
              ArrButt[i, j].ForeColor = Color.DodgerBlue;
              ArrButt[i, j].FlatAppearance.BorderColor = Color.Black;
              ArrButt[i, j].Visible = true;
            }
            
            ArrButt[i, j].TabIndex = 1;
            ArrButt[i, j].TabStop = false;
            
            if(M.GetArrElmt(i, j) == 0)
            {
              ArrButt[i, j].Text = "";
            }
            else
            {
              ArrButt[i, j].Text = aI32Conv.ConvertToString(M.GetArrElmt(i, j));
            }
  
            ArrButt[i, j].UseVisualStyleBackColor = true;
            // These buttons use the game move handler instead of the editing handler attached by
            // ViewMatrixBlank.
            ArrButt[i, j].Click -= new System.EventHandler(this.MatrixBlank1_Click);
            ArrButt[i, j].Click += new System.EventHandler(this.ArrButt_Click);
            
            PanelMatrixKiri.Controls.Add(ArrButt[i, j]);
          }// End Loops
        // Recorded after the loop so DisposeViewMatrix knows how many buttons to remove next time.
        MaxDimMatrix = M.GetDimension();
        MatrixIsShown = true;
      }// End MatrixSetting
      
    }
    //*=================================================================
    public void ViewMatrixBlank(Int32 Dim, Int32 PanelPos)
    {
      // PanelPos 0 builds the left grid and 1 the right; any other value does nothing. All cells
      // start empty and clickable for editing.
      if(PanelPos == 0)
      {
        Int32 kbox    = MaxBoxSize/Dim;
        // agar bisa mencapai max dimensi = 10
                                                    // box yg diperkecil
        PanelMatrixKiri.Size = new Size((kbox*Dim)+2, (kbox*Dim)+2);
        
        // Centered matrix menggunakan piksel
        Int32 vcenter = 0;
        Int32 hcenter = 0;
        Int32 font;
        
        // font settings, word: FixFont = Must integer division
        if(Dim <= MaxMatrixDimension && Dim > 7)
        {
          font = 8;
        }
        else if(Dim <= 7 && Dim > 4)
        {
          font = 14;
        }
        else
        {
          font = 28;
        }
        
        // Removes the old left grid before the arrays are replaced.
        if(MatrixIsShown)
        {
          // Dispose matrix panel
          DisposeViewMatrix(PanelPos);
        }
        
        Int32Converter aI32Conv = new Int32Converter();
        
        ArrButt = new Button[Dim, Dim];
        StatusMatrix = new Boolean[Dim, Dim];
        
        // Properties settings iteration
        // dim ^ 2 = dimension number
        for(Int32 j=0; j<Dim; j++)
          for(int i=0; i<Dim; i++)
          {
            ArrButt[i, j] = new Button();   
            
            // Empty cells are unfilled until a palette tile is placed.
            StatusMatrix[i, j] = false;
            
            ArrButt[i, j].Anchor = AnchorStyles.Top;
            
            ArrButt[i, j].Location = new Point(hcenter + (j*kbox), 
                                              vcenter + (i*kbox));
            ArrButt[i, j].Name = "ArrButt-" + aI32Conv.ConvertToString(i) + 
                                          "_" + aI32Conv.ConvertToString(j);
            ArrButt[i, j].Size = new Size(kbox, kbox);
            ArrButt[i, j].Font = new Font("Microsoft Sans Serif", font, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ArrButt[i, j].FlatStyle = FlatStyle.Flat;
            ArrButt[i, j].FlatAppearance.BorderColor = Color.Black;
            ArrButt[i, j].Visible = true;
            
            ArrButt[i, j].TabIndex = 1;
            ArrButt[i, j].TabStop = false;
            ArrButt[i, j].UseVisualStyleBackColor = true;
            // Clicks here edit the start puzzle rather than play it.
            ArrButt[i, j].Click += new System.EventHandler(this.MatrixBlank1_Click);
            
            PanelMatrixKiri.Controls.Add(ArrButt[i, j]);
          }// End Loops
        // Later loops and DisposeViewMatrix rely on this matching the array size.
        MaxDimMatrix = Dim;
        MatrixIsShown = true;
      }// End if(PanelPos == 0)
      else if(PanelPos == 1)
      {
        // Same construction for the goal grid on the right, with its own arrays and flags.
        Int32 kbox    = MaxBoxSize/Dim;
        // agar bisa mencapai max dimensi = 10
                                                    // box yg diperkecil
        PanelMatrixKanan.Size = new Size((kbox*Dim)+2, (kbox*Dim)+2);
        
        // Centered matrix menggunakan piksel
        Int32 vcenter = 0;
        Int32 hcenter = 0;
        Int32 font;
        
        // font settings, word: FixFont = Must integer division
        if(Dim <= MaxMatrixDimension && Dim > 7)
        {
          font = 8;
        }
        else if(Dim <= 7 && Dim > 4)
        {
          font = 14;
        }
        else
        {
          font = 28;
        }
        
        if(MatrixIsShown2)
        {
          // Dispose matrix panel
          DisposeViewMatrix(PanelPos);
        }
        
        Int32Converter aI32Conv = new Int32Converter();
        
        ArrButt2 = new Button[Dim, Dim];
        StatusMatrix2 = new Boolean[Dim, Dim];
        
        // Properties settings iteration
        // dim ^ 2 = dimension number
        for(Int32 j=0; j<Dim; j++)
          for(int i=0; i<Dim; i++)
          {
            ArrButt2[i, j] = new Button();   
            
            StatusMatrix2[i, j] = false;
            
            ArrButt2[i, j].Anchor = AnchorStyles.Top;
            
            ArrButt2[i, j].Location = new Point(hcenter + (j*kbox), 
                                              vcenter + (i*kbox));
            // The "ArrButt2-" prefix still parses in MatrixButtonLocation because only the last
            // '-' and '_' are searched.
            ArrButt2[i, j].Name = "ArrButt2-" + aI32Conv.ConvertToString(i) + 
                                          "_" + aI32Conv.ConvertToString(j);
            ArrButt2[i, j].Size = new Size(kbox, kbox);
            ArrButt2[i, j].Font = new Font("Microsoft Sans Serif", font, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            ArrButt2[i, j].FlatStyle = FlatStyle.Flat;
            ArrButt2[i, j].FlatAppearance.BorderColor = Color.Black;
            ArrButt2[i, j].Visible = true;
            
            ArrButt2[i, j].TabIndex = 1;
            ArrButt2[i, j].TabStop = false;
            ArrButt2[i, j].UseVisualStyleBackColor = true;
            // Right-grid clicks place or remove tiles from the Ubin2 palette.
            ArrButt2[i, j].Click += new System.EventHandler(this.MatrixBlank2_Click);
            
            PanelMatrixKanan.Controls.Add(ArrButt2[i, j]);
          }// End Loops
        MaxDimMatrix2 = Dim;
        MatrixIsShown2 = true;
      }// End if(PanelPos == 1)
    }
    //*=================================================================
    public void DisposeViewMatrix(Int32 PanelPos)
    {
      // Disposes every button of the chosen grid, skipping null slots, then resets the grid's
      // dimension, blank position and shown flag; PanelPos 0 means left and any other value right.
      if(PanelPos == 0)
      {
        // With MaxDimMatrix at -1 the loop runs zero times, so a second call does nothing.
        for(Int32 j=0; j<MaxDimMatrix; j++)
          for(int i=0; i<MaxDimMatrix; i++)
          {
            if(ArrButt[i, j] != null)
            {
              this.Controls.Remove(ArrButt[i, j]);
              ArrButt[i, j].Dispose();
            }
          }
        // Resetting these makes IsThisPuzzleFinish and the animation treat the grid as absent
        // until rebuilt.
        MaxDimMatrix = -1;
        BlankButtI   = -1;
        BlankButtJ   = -1;
        ArrButt      = null;
        MatrixIsShown= false;
      }
      else
      {
        // The right grid tracks no blank position, so only its size, array and flag are reset.
        for(Int32 j=0; j<MaxDimMatrix2; j++)
          for(int i=0; i<MaxDimMatrix2; i++)
          {
            if(ArrButt2[i, j] != null)
            {
              this.Controls.Remove(ArrButt2[i, j]);
              ArrButt2[i, j].Dispose();
            }
          }
        MaxDimMatrix2 = -1;
        ArrButt2      = null;
        MatrixIsShown2= false;
      }
    }
    //*=================================================================
    public void ViewUbin(Int32 Dim, Int32 PanelPos)
    {
      // Builds a one-row palette of tiles 1 to Dim*Dim-1 under the chosen grid, replacing any
      // earlier palette.
      if(PanelPos == 0)
      {
        // Dispose Ubin before
        if(UbinNotNull1)
          DisposeUbin(PanelPos);
        
        // Palette tiles are a fixed 40 pixels, independent of the grid dimension.
        Int32 kbox    = 40;// ukuran ubin
        Int32 vcenter = 0;// vertikal posisi yg ditentukan
        Int32 hcenter = 0;// horisontal posisi yg ditentukan
        Int32 tiles   = Dim*Dim;
        // Scroll width for the row; dimension 5 gives 24 tiles and 960 pixels.
        Int32 HScrlMax= (tiles - 1)*kbox;
                                                    
        Int32Converter aI32Conv = new Int32Converter();
        
        // Length Dim*Dim with slot 0 left empty, so tile numbers index the array directly.
        Ubin1 = new Button[tiles];
        panelUbinKiri.AutoScrollMinSize = new Size(HScrlMax, 0);
        
        // Properties settings iteration
        for(int i=1; i<tiles; i++)
        {
          Ubin1[i] = new Button();   
          
          Ubin1[i].Anchor = AnchorStyles.Top;
          
          // Letak Ubin
          Ubin1[i].Location = new Point(hcenter + ((i - 1)*kbox), vcenter);
          Ubin1[i].Name = "Ubin1-" + aI32Conv.ConvertToString(i);
          Ubin1[i].Size = new Size(kbox, kbox);
          Ubin1[i].Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
          Ubin1[i].FlatStyle = FlatStyle.Flat;
          // Tile 1 starts highlighted in red, matching UbinSelected1 = 1 set after the loop.
          if(i == 1)
          {
            Ubin1[i].BackColor = Color.Red;
            Ubin1[i].ForeColor = Color.White;
            Ubin1[i].FlatAppearance.BorderColor = Color.Cyan;
            Ubin1[i].Visible   = true;
          }
          else if(i % 2 == 0)
          {
            Ubin1[i].BackColor = Color.DodgerBlue;
            Ubin1[i].ForeColor = Color.Yellow;
            Ubin1[i].FlatAppearance.BorderColor = Color.Black;
            Ubin1[i].Visible   = true;
          }
          else
          {
            Ubin1[i].BackColor = Color.Yellow;
            Ubin1[i].ForeColor = Color.DodgerBlue;
            Ubin1[i].FlatAppearance.BorderColor = Color.Black;
            Ubin1[i].Visible   = true;
          }
          
          Ubin1[i].TabIndex = 1;
          Ubin1[i].TabStop = false;
          Ubin1[i].Text = aI32Conv.ConvertToString(i);

          Ubin1[i].UseVisualStyleBackColor = true;
          // Clicking a palette tile makes it the one placed next.
          Ubin1[i].Click += new System.EventHandler(this.Ubin1_Click);

          // Add Control
          panelUbinKiri.Controls.Add(Ubin1[i]);
        }// End Loops
        // FirstUbin1 is not touched here; DisposeUbin has already reset it to 1 whenever an older
        // palette existed.
        UbinNotNull1 = true;
        UbinSelected1 = 1;
        
      }// End If
      else if(PanelPos == 1)
      {
        // Dispose Ubin2 before
        if(UbinNotNull2)
          DisposeUbin(PanelPos);
        
        // Same palette construction for the right side, with its own cursor fields.
        Int32 kbox    = 40;// ukuran ubin
        Int32 vcenter = 0;// vertikal posisi yg ditentukan
        Int32 hcenter = 0;// horisontal posisi yg ditentukan
        Int32 tiles   = Dim*Dim;
        Int32 HScrlMax= (tiles - 1)*kbox;
                                                    
        Int32Converter aI32Conv = new Int32Converter();
        
        Ubin2 = new Button[tiles];
        panelUbinKanan.AutoScrollMinSize = new Size(HScrlMax, 0);
        
        // Properties settings iteration
        for(int i=1; i<tiles; i++)
        {
          Ubin2[i] = new Button();   
          
          Ubin2[i].Anchor = AnchorStyles.Top;
          
          // Letak Ubin
          Ubin2[i].Location = new Point(hcenter + ((i - 1)*kbox), vcenter);
          Ubin2[i].Name = "Ubin2-" + aI32Conv.ConvertToString(i);
          Ubin2[i].Size = new Size(kbox, kbox);
          Ubin2[i].Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular,  GraphicsUnit.Point, ((byte)(0)));
          Ubin2[i].FlatStyle = FlatStyle.Flat;
          if(i == 1)
          {
            Ubin2[i].BackColor = Color.Red;
            Ubin2[i].ForeColor = Color.White;
            Ubin2[i].FlatAppearance.BorderColor = Color.Cyan;
            Ubin2[i].Visible   = true;
          }
          else if(i % 2 == 0)
          {
            Ubin2[i].BackColor = Color.DodgerBlue;
            Ubin2[i].ForeColor = Color.Yellow;
            Ubin2[i].FlatAppearance.BorderColor = Color.Black;
            Ubin2[i].Visible   = true;
          }
          else
          {
            Ubin2[i].BackColor = Color.Yellow;
            Ubin2[i].ForeColor = Color.DodgerBlue;
            Ubin2[i].FlatAppearance.BorderColor = Color.Black;
            Ubin2[i].Visible   = true;
          }
          
          Ubin2[i].TabIndex = 1;
          Ubin2[i].TabStop = false;
          Ubin2[i].Text = aI32Conv.ConvertToString(i);
          
          Ubin2[i].UseVisualStyleBackColor = true;
          Ubin2[i].Click += new System.EventHandler(this.Ubin2_Click);
          
          // Add Control
          panelUbinKanan.Controls.Add(Ubin2[i]);
        }// End Loops
        UbinNotNull2 = true;
        UbinSelected2 = 1;
      }// End If
    }
    //*=================================================================
    public void DisposeUbin(Int32 PanelPos)
    {
      // Disposes the palette buttons of one side and resets its cursors to tile 1 and its scroll
      // area to zero.
      if(PanelPos == 0)
      {
        if(Ubin1 != null)
        {
          // Slot 0 is always null and is skipped by the check.
          for(Int32 i=0; i<Ubin1.Length; i++)
          {
            if(Ubin1[i] != null)
            {
              panelUbinKiri.Controls.Remove(Ubin1[i]);
              Ubin1[i].Dispose();
            }
          }
        }
        // Cursors go back to 1 so a freshly built palette starts at tile 1.
        Ubin1 = null;
        panelUbinKiri.AutoScrollMinSize = new Size(0, 0);
        UbinNotNull1 = false;
        UbinSelected1 = 1;
        FirstUbin1   = 1;
      }
      else if(PanelPos == 1)
      {
        if(Ubin2 != null)
        {
          for(Int32 i=0; i<Ubin2.Length; i++)
          {
            if(Ubin2[i] != null)
            {
              panelUbinKanan.Controls.Remove(Ubin2[i]);
              Ubin2[i].Dispose();
            }
          }
        }
        Ubin2 = null;
        panelUbinKanan.AutoScrollMinSize = new Size(0, 0);
        UbinNotNull2 = false;
        UbinSelected2 = 1;
        FirstUbin2   = 1;
      }
    }
    //*=================================================================
    private void MatrixBlank1_Click(System.Object sender, System.EventArgs e)
    {
      // Init button settings - jika ada tombol yang aktif
      InitializeNormalControls();
      
      // Akhir titik pengambilan keputusan
      if(((Button)sender).Text != "")
      {// Jika box berwarna
        // A filled cell is emptied and its tile goes back to the palette.
        Int32Converter aI32Conv = new Int32Converter();

        // =====
        Int32 akhTitikAmbilId = (Int32)aI32Conv.ConvertFromString(((Button)sender).Text);
        // The cell's number is the palette index, so re-enabling that button makes the tile
        // selectable again.
        Ubin1[akhTitikAmbilId].Enabled = true;
        // =====
        
        // Mendapatkan urutan (x, y) pada button
        Int32 x = 0, y = 0;
        // Row and column come from the button name, not from its location.
        MatrixButtonLocation(out x, out y, (Button)sender);
        
        // Transfer status ke matrix = false
        StatusMatrix[x, y] = false;
        
        // Ubah warna, converter
        ((Button)sender).ForeColor = System.Drawing.Color.Black;
        ((Button)sender).BackColor = System.Drawing.SystemColors.Control;
        ((Button)sender).Text = "";
        
        // Hilangkan ubin yg terpilih sebelumnya
        if(UbinSelected1 < Ubin1.Length)
        {
          // The previous highlight is reset to parity colours; the guard covers the case where
          // every tile was placed and UbinSelected1 equals Ubin1.Length.
          if((Int32)aI32Conv.ConvertFromString(Ubin1[UbinSelected1].Text) % 2 == 0)
          {// genap
            Ubin1[UbinSelected1].ForeColor = Color.Yellow;
            Ubin1[UbinSelected1].BackColor = Color.DodgerBlue;
            Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Black;
          }
          else
          {// ganjil
            Ubin1[UbinSelected1].ForeColor = Color.DodgerBlue;
            Ubin1[UbinSelected1].BackColor = Color.Yellow;
            Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Black;
          }
        }
        
        // Mengambalikan ubin pada daftar
        if(akhTitikAmbilId < Ubin1.Length)
        {// Jika akhTitikAmbilId di dalam jangkauan maka kembali normalisasi
          // The returned tile gets its normal colours back before the highlight is decided.
          if((Int32)aI32Conv.ConvertFromString(Ubin1[akhTitikAmbilId].Text) % 2 == 0)
          {// genap
            Ubin1[akhTitikAmbilId].ForeColor = Color.Yellow;
            Ubin1[akhTitikAmbilId].BackColor = Color.DodgerBlue;
            Ubin1[akhTitikAmbilId].FlatAppearance.BorderColor = Color.Black;
          }
          else
          {// ganjil
            Ubin1[akhTitikAmbilId].ForeColor = Color.DodgerBlue;
            Ubin1[akhTitikAmbilId].BackColor = Color.Yellow;
            Ubin1[akhTitikAmbilId].FlatAppearance.BorderColor = Color.Black;
          }
        }
        
        // Mengakali ubin mana saja yg dipilih sesuai FirstUbin
        if(akhTitikAmbilId < FirstUbin1)
        {
          // A returned number below FirstUbin1 becomes the lowest free tile: with tiles 1 to 3
          // placed (FirstUbin1 = 4), clearing a cell holding 2 sets it to 2.
          FirstUbin1 = akhTitikAmbilId;
        }
        // Selection always jumps to the lowest free tile after a removal.
        UbinSelected1 = FirstUbin1;
        
        // Proses ubin yang dipilih agar hit merah
        Ubin1[UbinSelected1].BackColor = Color.Red;
        Ubin1[UbinSelected1].ForeColor = Color.White;
        Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Cyan;
        // Keeps the newly selected tile visible in the scrolling strip.
        panelUbinKiri.ScrollControlIntoView(Ubin1[UbinSelected1]);
        
      }// End if(((Button)sender).Text == "")
      else
      {// Jika box tak berwarna
        // Memastikan UbinSelected1 selalu dijangkau
        if(UbinSelected1 < Ubin1.Length)
        {
          // An empty cell takes the selected tile, if any tile is left to place.
          Int32Converter aI32Conv = new Int32Converter();

          ((Button)sender).Text = Ubin1[UbinSelected1].Text;
          
          // Mendapatkan urutan (x, y) pada button
          Int32 x = 0, y = 0;
          // Marks the cell filled so IsThisPuzzleFinish counts it.
          MatrixButtonLocation(out x, out y, (Button)sender);
          
          // Transfer status ke matrix = true
          StatusMatrix[x, y] = true;
          
          if((Int32)aI32Conv.ConvertFromString(((Button)sender).Text) % 2 == 0)
          {// genap
            ((Button)sender).ForeColor = Color.Yellow;
            ((Button)sender).BackColor = Color.DodgerBlue;
          }
          else
          {// ganjil
            ((Button)sender).ForeColor = Color.DodgerBlue;
            ((Button)sender).BackColor = Color.Yellow;
          }
          
          // A placed tile is disabled and greyed; the advance loop below treats Enabled == false
          // as "already on the board".
          Ubin1[UbinSelected1].Enabled = false;
          Ubin1[UbinSelected1].BackColor = SystemColors.Control;
          Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Black;
          
          // Memajukan FirstUbin1
          if(UbinSelected1 == FirstUbin1)
          {
            // Only when the lowest free tile was placed does FirstUbin1 move, skipping over
            // disabled tiles: with 2 and 3 already placed, placing 1 moves it to 4. Reaching
            // Ubin1.Length means nothing is left.
            do
            {
              FirstUbin1++;
            } while(FirstUbin1 < Ubin1.Length && Ubin1[FirstUbin1].Enabled == false);
          }
          
          // Menentukan ubin selanjutnya yg dipilih
          UbinSelected1 = FirstUbin1;
          
          // Proses ubin yang dipilih agar hit merah
          if(UbinSelected1 < Ubin1.Length)
          {
            // The next tile to place is highlighted only if one remains.
            Ubin1[UbinSelected1].BackColor = Color.Red;
            Ubin1[UbinSelected1].ForeColor = Color.White;
            Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Cyan;
          
            // Looping untuk menampakkan ubin selanjutnya
            for(Int32 i = 6; i > 0; i--)
            {
              // Scrolls to the farthest tile up to six places ahead, so upcoming tiles show in the
              // strip.
              if(UbinSelected1 + i < Ubin1.Length)
              {
                panelUbinKiri.ScrollControlIntoView(Ubin1[UbinSelected1 + i]);
                break;
              }// End if(UbinSelected + i < Ubin1.Length)
            }// End for
          }// End if(UbinSelected1 < Ubin1.Length)
        }
      }
    }
    //*=================================================================
    private void MatrixBlank2_Click(System.Object sender, System.EventArgs e)
    {
      // Init button settings - jika ada tombol yang aktif
      InitializeNormalControls();
      
      // Akhir titik pengambilan keputusan
      if(((Button)sender).Text != "")
      {// Jika box berwarna
        // Same editing logic as MatrixBlank1_Click, applied to the goal grid and the Ubin2
        // palette.
        Int32Converter aI32Conv = new Int32Converter();

        Int32 akhTitikAmbilId = (Int32)aI32Conv.ConvertFromString(((Button)sender).Text);
        // The cleared number indexes Ubin2 directly and becomes selectable again.
        Ubin2[akhTitikAmbilId].Enabled = true;
        // =====
        
        // Mendapatkan urutan (x, y) pada button
        Int32 x = 0, y = 0;
        MatrixButtonLocation(out x, out y, (Button)sender);
        
        // Transfer status ke matrix = false
        StatusMatrix2[x, y] = false;
        
        // Ubah warna, converter
        ((Button)sender).ForeColor = System.Drawing.Color.Black;
        ((Button)sender).BackColor = System.Drawing.SystemColors.Control;
        ((Button)sender).Text = "";
        
        // Hilangkan ubin yg terpilih sebelumnya
        if(UbinSelected2 < Ubin2.Length)
        {
          if((Int32)aI32Conv.ConvertFromString(Ubin2[UbinSelected2].Text) % 2 == 0)
          {// genap
            Ubin2[UbinSelected2].ForeColor = Color.Yellow;
            Ubin2[UbinSelected2].BackColor = Color.DodgerBlue;
            Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Black;
          }
          else
          {// ganjil
            Ubin2[UbinSelected2].ForeColor = Color.DodgerBlue;
            Ubin2[UbinSelected2].BackColor = Color.Yellow;
            Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Black;
          }
        }
        
        // Mengambalikan ubin pada daftar
        if(akhTitikAmbilId < Ubin2.Length)
        {// Jika akhTitikAmbilId di dalam jangkauan maka kembali normalisasi
          if((Int32)aI32Conv.ConvertFromString(Ubin2[akhTitikAmbilId].Text) % 2 == 0)
          {// genap
            Ubin2[akhTitikAmbilId].ForeColor = Color.Yellow;
            Ubin2[akhTitikAmbilId].BackColor = Color.DodgerBlue;
            Ubin2[akhTitikAmbilId].FlatAppearance.BorderColor = Color.Black;
          }
          else
          {// ganjil
            Ubin2[akhTitikAmbilId].ForeColor = Color.DodgerBlue;
            Ubin2[akhTitikAmbilId].BackColor = Color.Yellow;
            Ubin2[akhTitikAmbilId].FlatAppearance.BorderColor = Color.Black;
          }
        }
        
        // Mengakali ubin mana saja yg dipilih sesuai FirstUbin
        if(akhTitikAmbilId < FirstUbin2)
        {
          // Lowest free tile moves back to the returned number when it is smaller.
          FirstUbin2 = akhTitikAmbilId;
        }
        UbinSelected2 = FirstUbin2;
        
        // Proses ubin yang dipilih agar hit merah
        Ubin2[UbinSelected2].BackColor = Color.Red;
        Ubin2[UbinSelected2].ForeColor = Color.White;
        Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Cyan;
        panelUbinKanan.ScrollControlIntoView(Ubin2[UbinSelected2]);
        
      }// End if(((Button)sender).Text == "")
      else
      {// Jika box tak berwarna
        // Memastikan UbinSelected2 selalu dijangkau
        if(UbinSelected2 < Ubin2.Length)
        {
          Int32Converter aI32Conv = new Int32Converter();

          ((Button)sender).Text = Ubin2[UbinSelected2].Text;
          
          // Mendapatkan urutan (x, y) pada button
          Int32 x = 0, y = 0;
          MatrixButtonLocation(out x, out y, (Button)sender);
          
          // Transfer status ke matrix = true
          StatusMatrix2[x, y] = true;
          
          if((Int32)aI32Conv.ConvertFromString(((Button)sender).Text) % 2 == 0)
          {// genap
            ((Button)sender).ForeColor = Color.Yellow;
            ((Button)sender).BackColor = Color.DodgerBlue;
          }
          else
          {// ganjil
            ((Button)sender).ForeColor = Color.DodgerBlue;
            ((Button)sender).BackColor = Color.Yellow;
          }
          
          Ubin2[UbinSelected2].Enabled = false;
          Ubin2[UbinSelected2].BackColor = SystemColors.Control;
          Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Black;
          
          // Memajukan FirstUbin2
          if(UbinSelected2 == FirstUbin2)
          {
            // Skips over placed tiles once the lowest free one has been placed.
            do
            {
              FirstUbin2++;
            } while(FirstUbin2 < Ubin2.Length && Ubin2[FirstUbin2].Enabled == false);
          }
          
          // Menentukan ubin selanjutnya yg dipilih
          UbinSelected2 = FirstUbin2;
          
          // Proses ubin yang dipilih agar hit merah
          if(UbinSelected2 < Ubin2.Length)
          {
            Ubin2[UbinSelected2].BackColor = Color.Red;
            Ubin2[UbinSelected2].ForeColor = Color.White;
            Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Cyan;
          
            // Looping untuk menampakkan ubin selanjutnya
            for(Int32 i = 6; i > 0; i--)
            {
              if(UbinSelected2 + i < Ubin2.Length)
              {
                panelUbinKanan.ScrollControlIntoView(Ubin2[UbinSelected2 + i]);
                break;
              }// End if(UbinSelected + i < Ubin2.Length)
            }// End for
          }// End if(UbinSelected2 < Ubin2.Length)
        }
      }
    }
    //*=================================================================
    private void ArrButt_Click(System.Object sender, System.EventArgs e)
    {
      // Hanya saat berada dalam permainan saja
      if(IsInGame)
      {
        // Finds which side of the blank the clicked tile lies on; MoveType names the blank's
        // direction, so clicking the tile to its right gives 2. A tile not next to the blank
        // leaves MoveType at 0 and nothing moves.
        Boolean penelusuranAksesbilitas = false;
        
        // =============== SEARCHING
        // Pencarian lokasi ubin dapat digerakkan
        if(!penelusuranAksesbilitas)
        {// Menelusuri sebelah kanan
          // Each neighbour check first tests the grid edge so the array index stays in range.
          if(BlankButtJ < MaxDimMatrix - 1)
          {
            if(((Button)sender) == ArrButt[BlankButtI, BlankButtJ + 1])
            {
              MoveType = 2;
              penelusuranAksesbilitas = true;
            }
          }
        }
        if(!penelusuranAksesbilitas)
        {// Menelusuri sebelah kiri
          if(BlankButtJ > 0)
          {
            if(((Button)sender) == ArrButt[BlankButtI, BlankButtJ - 1])
            {
              MoveType = 4;
              penelusuranAksesbilitas = true;
            }
          }
        }
        if(!penelusuranAksesbilitas)
        { // Menelusuri keatas
          if(BlankButtI > 0)
          {
            if(((Button)sender) == ArrButt[BlankButtI - 1, BlankButtJ])
            {
              MoveType = 1;
              penelusuranAksesbilitas = true;
            }
          }
        }
        if(!penelusuranAksesbilitas)
        {// Menelusuri kebawah
          if(BlankButtI < MaxDimMatrix - 1)
          {
            if(((Button)sender) == ArrButt[BlankButtI + 1, BlankButtJ])
            {
              MoveType = 3;
              penelusuranAksesbilitas = true;
            }
          }
        }
        // =============== SEARCHING
        
        ViewFullAnimation_Game(ref MoveType);
        
      }// End if(IsInGame)
    }
    //*=================================================================
    private void Ubin1_Click(System.Object sender, System.EventArgs e)
    {
      // Clicking the tile that is already selected changes nothing; placed tiles are disabled and
      // raise no clicks.
      if((Button)sender != Ubin1[UbinSelected1])
      {
        ((Button)sender).ForeColor = Color.White;
        ((Button)sender).BackColor = Color.Red;
        ((Button)sender).FlatAppearance.BorderColor = Color.Cyan;
      
        Int32Converter aI32Conv = new Int32Converter();
        
        // The old selection returns to its parity colours before the new one is recorded.
        if((Int32)aI32Conv.ConvertFromString(Ubin1[UbinSelected1].Text) % 2 == 0)
        {// genap
          Ubin1[UbinSelected1].ForeColor = Color.Yellow;
          Ubin1[UbinSelected1].BackColor = Color.DodgerBlue;
          Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Black;
        }
        else
        {// ganjil
          Ubin1[UbinSelected1].ForeColor = Color.DodgerBlue;
          Ubin1[UbinSelected1].BackColor = Color.Yellow;
          Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Black;
        }
        
        // Pencarian
        for(int i = 1; i < Ubin1.Length; i++)
        {
          // Linear search from slot 1 to find the clicked tile's number.
          if((Button)sender == Ubin1[i])
          {
            UbinSelected1 = i;
            break;
          }
        }
      }
    }
    //*=================================================================
    private void Ubin2_Click(System.Object sender, System.EventArgs e)
    {
      // Same selection logic for the right palette.
      if((Button)sender != Ubin2[UbinSelected2])
      {
        ((Button)sender).ForeColor = Color.White;
        ((Button)sender).BackColor = Color.Red;
        ((Button)sender).FlatAppearance.BorderColor = Color.Cyan;
        
        Int32Converter aI32Conv = new Int32Converter();
        
        if((Int32)aI32Conv.ConvertFromString(Ubin2[UbinSelected2].Text) % 2 == 0)
        {// genap
          Ubin2[UbinSelected2].ForeColor = Color.Yellow;
          Ubin2[UbinSelected2].BackColor = Color.DodgerBlue;
          Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Black;
        }
        else
        {// ganjil
          Ubin2[UbinSelected2].ForeColor = Color.DodgerBlue;
          Ubin2[UbinSelected2].BackColor = Color.Yellow;
          Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Black;
        }
        
        // Pencarian
        for(int i = 1; i < Ubin2.Length; i++)
        {
          if((Button)sender == Ubin2[i])
          {
            UbinSelected2 = i;
            break;
          }
        }
      }
    }
    //*=================================================================
    // Fungsi untuk mendapatkan nilai lokasi button pada matrix
    public void MatrixButtonLocation(out Int32 x, out Int32 y, Button z)
    {
      // Parses a cell position from a button name of the form "prefix-row_column".
      Int32Converter i32cnv = new Int32Converter();
      // For "ArrButt2-3_4" the last '-' is at 8 and the last '_' at 10, giving row "3" and column
      // "4".
      Int32 iidxAwal = z.Name.LastIndexOf ('-');
      Int32 iidxAkhir = z.Name.LastIndexOf ('_');
      // Whatever lies between the two separators is the row; the rest after '_' is the column.
      x = (Int32)i32cnv.ConvertFromString(z.Name.Substring(iidxAwal + 1, iidxAkhir - iidxAwal - 1));
      y = (Int32)i32cnv.ConvertFromString(z.Name.Substring(iidxAkhir + 1, z.Name.Length - iidxAkhir - 1));
    }
    //*=================================================================
    // Transfer to Matrix
    public void TransferToMatrix(ref Matrix M, Int32 PanelPos)
    {
      // Reads the chosen grid into M, writing 0 for empty cells; M is passed by reference so a
      // replacement reaches the caller's field.
      if(PanelPos == 0)
      {
        // Inisialisasi matrix
        if(M == null || M.GetDimension() != MaxDimMatrix)
        {
          // A fresh matrix is made when M is null or of another size.
          M = new Matrix(MaxDimMatrix);
        }// End Initialization
        Int32Converter aI32Conv = new Int32Converter();
        for(Int32 i = 0; i < MaxDimMatrix; i++)
          for(Int32 j = 0; j < MaxDimMatrix; j++)
          {
            // Cells with no text count as the blank.
            if(ArrButt[i, j].Text == "")
            {
              M.SetArrElmt(i, j, 0);
            }
            else
            {
              M.SetArrElmt(i, j, (Int32)aI32Conv.ConvertFromString(ArrButt[i, j].Text));
            }
          }
      }// End if(PanelPos == 0)
      else if(PanelPos == 1)
      {
        // Inisialisasi matrix
        if(M == null || M.GetDimension() != MaxDimMatrix2)
        {
          // Same reading for the right grid at its own dimension.
          M = new Matrix(MaxDimMatrix2);
        }// End Initialization
        Int32Converter aI32Conv = new Int32Converter();
        for(Int32 i = 0; i < MaxDimMatrix2; i++)
          for(Int32 j = 0; j < MaxDimMatrix2; j++)
          {
            if(ArrButt2[i, j].Text == "")
            {
              M.SetArrElmt(i, j, 0);
            }
            else
            {
              M.SetArrElmt(i, j, (Int32)aI32Conv.ConvertFromString(ArrButt2[i, j].Text));
            }
          }
      }// End if(PanelPos == 1)
    }
    //*=================================================================
    // Create Condition Puzzle From Matrix
    public void CreateConditionPuzzleFromMatrix(Matrix M1, Int32 PanelPos)
    {
      // Rebuilds one side as an editable grid showing M1, with the palette fully used up because
      // every tile is already on the board.
      Int32 Dim = M1.GetDimension();
      Int32 dim2= Dim*Dim;
      if(PanelPos == 0)
      {
        // Starts from an empty grid; only non-zero cells are filled below, so the zero cell stays
        // empty and unmarked.
        ViewMatrixBlank(Dim, 0);
        for(int i = 0; i < Dim; i++)
          for(int j = 0; j < Dim; j++)
          {
            if(M1.GetArrElmt(i, j) != 0)
            {
              if(M1.GetArrElmt(i, j) % 2 == 0)
              {
                ArrButt[i, j].BackColor = System.Drawing.Color.DodgerBlue;
                ArrButt[i, j].ForeColor = System.Drawing.Color.Yellow;
              }
              else
              {
                ArrButt[i, j].BackColor = System.Drawing.Color.Yellow;
                ArrButt[i, j].ForeColor = System.Drawing.Color.DodgerBlue;
              }
              ArrButt[i, j].Text = M1.GetArrElmt(i, j).ToString();
              // Marks filled cells so IsThisPuzzleFinish sees at most one empty cell.
              StatusMatrix[i, j] = true;
            }
          }
        // A fresh palette is built, then every tile is disabled and greyed because all are placed.
        ViewUbin(Dim, 0);
        for(int i = 1; i < dim2; i++)
        {
          Ubin1[i].Enabled = false;
          Ubin1[i].BackColor = SystemColors.Control;
          Ubin1[i].FlatAppearance.BorderColor = Color.Black;
        }
        // Setting both cursors to dim2, the palette length, means no tile is left to place.
        FirstUbin1 = dim2;
        UbinSelected1 = dim2;
      }
      else if(PanelPos == 1)
      {
        // Same reconstruction for the right grid and Ubin2.
        ViewMatrixBlank(Dim, 1);
        for(int i = 0; i < Dim; i++)
          for(int j = 0; j < Dim; j++)
          {
            if(M1.GetArrElmt(i, j) != 0)
            {
              if(M1.GetArrElmt(i, j) % 2 == 0)
              {
                ArrButt2[i, j].BackColor = System.Drawing.Color.DodgerBlue;
                ArrButt2[i, j].ForeColor = System.Drawing.Color.Yellow;
              }
              else
              {
                ArrButt2[i, j].BackColor = System.Drawing.Color.Yellow;
                ArrButt2[i, j].ForeColor = System.Drawing.Color.DodgerBlue;
              }
              ArrButt2[i, j].Text = M1.GetArrElmt(i, j).ToString();
              StatusMatrix2[i, j] = true;
            }
          }
        ViewUbin(Dim, 1);
        for(int i = 1; i < dim2; i++)
        {
          Ubin2[i].Enabled = false;
          Ubin2[i].BackColor = SystemColors.Control;
          Ubin2[i].FlatAppearance.BorderColor = Color.Black;
        }
        FirstUbin2 = dim2;
        UbinSelected2 = dim2;
      }
    }
    //*=================================================================
    // Transfer to Button
    public void TransferToButton(Matrix M, Int32 PanelPos)
    {
      // Repaints the existing buttons from M without rebuilding them; a matrix of another size is
      // ignored.
      if(PanelPos == 0)
      {
        if(M.GetDimension() == MaxDimMatrix)
        {
          for(Int32 i = 0; i < MaxDimMatrix; i++)
            for(Int32 j = 0; j < MaxDimMatrix; j++)
            {
              if(M.GetArrElmt(i, j) == 0)
              {
                ArrButt[i, j].ForeColor = System.Drawing.Color.Black;
                ArrButt[i, j].BackColor = System.Drawing.SystemColors.Control;
                ArrButt[i, j].Text = "";
                // The left grid's blank position follows the matrix so later animation starts from
                // the right cell.
                BlankButtI = i;
                BlankButtJ = j;
                StatusMatrix[i, j] = false;
              }// End if(M.GetArrElmt(i, j) == 0)
              else if(M.GetArrElmt(i, j) % 2 == 0)
              {
                ArrButt[i, j].ForeColor = System.Drawing.Color.Yellow;
                ArrButt[i, j].BackColor = System.Drawing.Color.DodgerBlue;
                ArrButt[i, j].Text = M.GetArrElmt(i, j).ToString();
                StatusMatrix[i, j] = true;
              }// End if(M.GetArrElmt(i, j) % 2 == 0)
              else
              {
                ArrButt[i, j].ForeColor = System.Drawing.Color.DodgerBlue;
                ArrButt[i, j].BackColor = System.Drawing.Color.Yellow;
                ArrButt[i, j].Text = M.GetArrElmt(i, j).ToString();
                StatusMatrix[i, j] = true;
              }// End else
            }
        }// End if(M.GetDimension() == MaxDimMatrix)
      }// End if(PanelPos == 0)
      else if(PanelPos == 1)
      {
        // Right-grid repaint; no blank position is tracked for this side.
        if(M.GetDimension() == MaxDimMatrix2)
        {
          for(Int32 i = 0; i < MaxDimMatrix2; i++)
            for(Int32 j = 0; j < MaxDimMatrix2; j++)
            {
              if(M.GetArrElmt(i, j) == 0)
              {
                ArrButt2[i, j].ForeColor = System.Drawing.Color.Black;
                ArrButt2[i, j].BackColor = System.Drawing.SystemColors.Control;
                ArrButt2[i, j].Text = "";
                
                StatusMatrix2[i, j] = false;
              }// End if(M.GetArrElmt(i, j) == 0)
              else if(M.GetArrElmt(i, j) % 2 == 0)
              {
                ArrButt2[i, j].ForeColor = System.Drawing.Color.Yellow;
                ArrButt2[i, j].BackColor = System.Drawing.Color.DodgerBlue;
                ArrButt2[i, j].Text = M.GetArrElmt(i, j).ToString();
                StatusMatrix2[i, j] = true;
              }// End if(M.GetArrElmt(i, j) % 2 == 0)
              else
              {
                ArrButt2[i, j].ForeColor = System.Drawing.Color.DodgerBlue;
                ArrButt2[i, j].BackColor = System.Drawing.Color.Yellow;
                ArrButt2[i, j].Text = M.GetArrElmt(i, j).ToString();
                StatusMatrix2[i, j] = true;
              }// End else
            }
        }// End if(M.GetDimension() == MaxDimMatrix2)
      }// End if(PanelPos == 1)
    }
    //*=================================================================
    // GetAnimMoveStep
    public Int32 GetAnimMoveStep()
    {
      return AnimMoveStep;
    }
    //*=================================================================
    // SetAnimMoveStep
    public void SetAnimMoveStep(Int32 a)
    {
      // Values below 1 are ignored; a zero step would never bring the tile to its target.
      if(a >= 1)
      {
        AnimMoveStep = a;
      }
    }
    //*=================================================================
    // Method IsThisPuzzleFinish
    public Boolean IsThisPuzzleFinish(Int32 PanelPos)
    {
      // A puzzle counts as complete when at most one cell is empty, so a grid with no empty cell
      // also returns true.
      if(PanelPos == 0)
      {
        Boolean status  = true;
        Int32   trueNum = 0;
        for(Int32 i = 0; i < MaxDimMatrix; i++)
          for(Int32 j = 0; j < MaxDimMatrix; j++)
          {
            // Counts empty cells; the name counts false entries.
            if(StatusMatrix[i, j] == false)
            {
              trueNum = trueNum + 1;
              // Once a second empty cell is seen the result is false.
              if(trueNum > 1)
              {
                status = false;
                j = MaxDimMatrix;
                break;
              }
            }// End if(StatusMatrix[i, j] == false)
          }// End for
        return status;
      }// End if(PanelPos == 0)
      else if(PanelPos == 1)
      {
        Boolean status  = true;
        Int32   trueNum = 0;
        for(Int32 i = 0; i < MaxDimMatrix2; i++)
          for(Int32 j = 0; j < MaxDimMatrix2; j++)
          {
            if(StatusMatrix2[i, j] == false)
            {
              trueNum = trueNum + 1;
              if(trueNum > 1)
              {
                status = false;
                j = MaxDimMatrix2;
                break;
              }
            }// End if(StatusMatrix2[i, j] == false)
          }// End for
        return status;
      }// End if(PanelPos == 1)
      else
      {
        // Any PanelPos other than 0 or 1 reports an incomplete puzzle.
        return false;
      }
    }
    //*=================================================================
    // Method RandomizePuzzle
    public void RandomizePuzzle(Int32 PanelPos)
    {
      // Init button settings - jika ada tombol yang aktif
      InitializeNormalControls();
      
      // Places the remaining palette tiles, in cursor order, on randomly chosen empty cells until
      // the palette is used up.
      if(PanelPos == 0)
      {
        // Each pass either places one tile or retries after hitting an occupied cell.
        while(UbinSelected1 < Ubin1.Length)
        {
          // Random position
          System.Random Rand = new System.Random();
          // Row and column are each drawn from 0 to MaxDimMatrix - 1.
          Int32 i = Rand.Next(0, MaxDimMatrix);
          Int32 j = Rand.Next(0, MaxDimMatrix);
          // Occupied cells are skipped and another position is drawn.
          if(ArrButt[i, j].Text == "")
          {
            Int32Converter aI32Conv = new Int32Converter();
            
            ArrButt[i, j].Text = Ubin1[UbinSelected1].Text;
            
            // Mendapatkan urutan (x, y) pada button
            Int32 x = 0, y = 0;
            MatrixButtonLocation(out x, out y, ArrButt[i, j]);
            
            // Transfer status ke matrix = true
            StatusMatrix[x, y] = true;
            
            if((Int32)aI32Conv.ConvertFromString(ArrButt[i, j].Text) % 2 == 0)
            {// genap
              ArrButt[i, j].ForeColor = Color.Yellow;
              ArrButt[i, j].BackColor = Color.DodgerBlue;
            }
            else
            {// ganjil
              ArrButt[i, j].ForeColor = Color.DodgerBlue;
              ArrButt[i, j].BackColor = Color.Yellow;
            }
            
            // From here on the bookkeeping matches a manual placement in MatrixBlank1_Click.
            Ubin1[UbinSelected1].Enabled = false;
            Ubin1[UbinSelected1].BackColor = SystemColors.Control;
            Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Black;
            
            // Memajukan FirstUbin1
            if(UbinSelected1 == FirstUbin1)
            {
              // Cursor skips over tiles already placed so the next pass places the next free one.
              do
              {
                FirstUbin1++;
              } while(FirstUbin1 < Ubin1.Length && Ubin1[FirstUbin1].Enabled == false);
            }
            
            // Menentukan ubin selanjutnya yg dipilih
            UbinSelected1 = FirstUbin1;
            
            // Proses ubin yang dipilih agar hit merah
            if(UbinSelected1 < Ubin1.Length)
            {
              Ubin1[UbinSelected1].BackColor = Color.Red;
              Ubin1[UbinSelected1].ForeColor = Color.White;
              Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Cyan;
            
              // Looping untuk menampakkan ubin selanjutnya
              for(Int32 k = 6; k > 0; k--)
              {
                if(UbinSelected1 + k < Ubin1.Length)
                {
                  panelUbinKiri.ScrollControlIntoView(Ubin1[UbinSelected1 + k]);
                  break;
                }// End if(UbinSelected + i < Ubin1.Length)
              }// End for
            }// End if(UbinSelected1 < Ubin1.Length)
          }// End if(ArrButt[i, j].Text == "")
        }
      }// End if(PanelPos == 0)
      else if(PanelPos == 1)
      {
        // Same random placement loop on ArrButt2 with the Ubin2 palette.
        while(UbinSelected2 < Ubin2.Length)
        {
          // Random position
          System.Random Rand = new System.Random();
          Int32 i = Rand.Next(0, MaxDimMatrix);
          Int32 j = Rand.Next(0, MaxDimMatrix);
          if(ArrButt2[i, j].Text == "")
          {
            Int32Converter aI32Conv = new Int32Converter();
            
            ArrButt2[i, j].Text = Ubin2[UbinSelected2].Text;
            
            // Mendapatkan urutan (x, y) pada button
            Int32 x = 0, y = 0;
            MatrixButtonLocation(out x, out y, ArrButt2[i, j]);
            
            // Transfer status ke matrix = true
            StatusMatrix2[x, y] = true;
            
            if((Int32)aI32Conv.ConvertFromString(ArrButt2[i, j].Text) % 2 == 0)
            {// genap
              ArrButt2[i, j].ForeColor = Color.Yellow;
              ArrButt2[i, j].BackColor = Color.DodgerBlue;
            }
            else
            {// ganjil
              ArrButt2[i, j].ForeColor = Color.DodgerBlue;
              ArrButt2[i, j].BackColor = Color.Yellow;
            }
            
            Ubin2[UbinSelected2].Enabled = false;
            Ubin2[UbinSelected2].BackColor = SystemColors.Control;
            Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Black;
            
            // Memajukan FirstUbin2
            if(UbinSelected2 == FirstUbin2)
            {
              do
              {
                FirstUbin2++;
              } while(FirstUbin2 < Ubin2.Length && Ubin2[FirstUbin2].Enabled == false);
            }
            
            // Menentukan ubin selanjutnya yg dipilih
            UbinSelected2 = FirstUbin2;
            
            // Proses ubin yang dipilih agar hit merah
            if(UbinSelected2 < Ubin2.Length)
            {
              Ubin2[UbinSelected2].BackColor = Color.Red;
              Ubin2[UbinSelected2].ForeColor = Color.White;
              Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Cyan;
            
              // Looping untuk menampakkan ubin selanjutnya
              for(Int32 k = 6; k > 0; k--)
              {
                if(UbinSelected2 + k < Ubin2.Length)
                {
                  panelUbinKanan.ScrollControlIntoView(Ubin2[UbinSelected2 + k]);
                  break;
                }// End if(UbinSelected + i < Ubin2.Length)
              }// End for
            }// End if(UbinSelected2 < Ubin2.Length)
          }// End if(ArrButt2[i, j].Text == "")
        }
      }// End if(PanelPos == 1)
    }// End void RandomizePuzzle (Int32 PanelPos)
    //*=================================================================
    // Method FillPuzzleSorted
    public void FillPuzzleSorted(Int32 PanelPos)
    {
      // Init button settings - jika ada tombol yang aktif
      InitializeNormalControls();
      
      // Fills empty cells row by row with the remaining tiles in cursor order; on an empty 3x3
      // grid this gives 1 2 3 / 4 5 6 / 7 8 with the bottom-right cell left blank.
      if(PanelPos == 0)
      {
        for(Int32 i = 0; i < MaxDimMatrix; i++)
          for(Int32 j = 0; j < MaxDimMatrix; j++)
          {
            // Stops placing once the palette is exhausted, leaving later empty cells blank.
            if(ArrButt[i, j].Text == "" && UbinSelected1 < Ubin1.Length)
            {
              Int32Converter aI32Conv = new Int32Converter();
              
              ArrButt[i, j].Text = Ubin1[UbinSelected1].Text;
              
              // Mendapatkan urutan (x, y) pada button
              Int32 x = 0, y = 0;
              MatrixButtonLocation(out x, out y, ArrButt[i, j]);
              
              // Transfer status ke matrix = true
              StatusMatrix[x, y] = true;
              
              if((Int32)aI32Conv.ConvertFromString(ArrButt[i, j].Text) % 2 == 0)
              {// genap
                ArrButt[i, j].ForeColor = Color.Yellow;
                ArrButt[i, j].BackColor = Color.DodgerBlue;
              }
              else
              {// ganjil
                ArrButt[i, j].ForeColor = Color.DodgerBlue;
                ArrButt[i, j].BackColor = Color.Yellow;
              }
              
              Ubin1[UbinSelected1].Enabled = false;
              Ubin1[UbinSelected1].BackColor = SystemColors.Control;
              Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Black;
              
              // Memajukan FirstUbin1
              if(UbinSelected1 == FirstUbin1)
              {
                // Advances to the next free tile exactly as a manual placement does.
                do
                {
                  FirstUbin1++;
                } while(FirstUbin1 < Ubin1.Length && Ubin1[FirstUbin1].Enabled == false);
              }
              
              // Menentukan ubin selanjutnya yg dipilih
              UbinSelected1 = FirstUbin1;
              
              // Proses ubin yang dipilih agar hit merah
              if(UbinSelected1 < Ubin1.Length)
              {
                Ubin1[UbinSelected1].BackColor = Color.Red;
                Ubin1[UbinSelected1].ForeColor = Color.White;
                Ubin1[UbinSelected1].FlatAppearance.BorderColor = Color.Cyan;
              
                // Looping untuk menampakkan ubin selanjutnya
                for(Int32 k = 6; k > 0; k--)
                {
                  if(UbinSelected1 + k < Ubin1.Length)
                  {
                    panelUbinKiri.ScrollControlIntoView(Ubin1[UbinSelected1 + k]);
                    break;
                  }// End if(UbinSelected + i < Ubin1.Length)
                }// End for
              }// End if(UbinSelected1 < Ubin1.Length)
            }// End if(ArrButt[i, j].Text == "")
          }
      }// End if(PanelPos == 0)
      else if(PanelPos == 1)
      {
        // Same sorted fill for the right grid and Ubin2.
        for(Int32 i = 0; i < MaxDimMatrix2; i++)
          for(Int32 j = 0; j < MaxDimMatrix2; j++)
          {
            if(ArrButt2[i, j].Text == "" && UbinSelected2 < Ubin2.Length)
            {
              Int32Converter aI32Conv = new Int32Converter();
              
              ArrButt2[i, j].Text = Ubin2[UbinSelected2].Text;
              
              // Mendapatkan urutan (x, y) pada button
              Int32 x = 0, y = 0;
              MatrixButtonLocation(out x, out y, ArrButt2[i, j]);
              
              // Transfer status ke matrix = true
              StatusMatrix2[x, y] = true;
              
              if((Int32)aI32Conv.ConvertFromString(ArrButt2[i, j].Text) % 2 == 0)
              {// genap
                ArrButt2[i, j].ForeColor = Color.Yellow;
                ArrButt2[i, j].BackColor = Color.DodgerBlue;
              }
              else
              {// ganjil
                ArrButt2[i, j].ForeColor = Color.DodgerBlue;
                ArrButt2[i, j].BackColor = Color.Yellow;
              }
              
              Ubin2[UbinSelected2].Enabled = false;
              Ubin2[UbinSelected2].BackColor = SystemColors.Control;
              Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Black;
              
              // Memajukan FirstUbin2
              if(UbinSelected2 == FirstUbin2)
              {
                do
                {
                  FirstUbin2++;
                } while(FirstUbin2 < Ubin2.Length && Ubin2[FirstUbin2].Enabled == false);
              }
              
              // Menentukan ubin selanjutnya yg dipilih
              UbinSelected2 = FirstUbin2;
              
              // Proses ubin yang dipilih agar hit merah
              if(UbinSelected2 < Ubin2.Length)
              {
                Ubin2[UbinSelected2].BackColor = Color.Red;
                Ubin2[UbinSelected2].ForeColor = Color.White;
                Ubin2[UbinSelected2].FlatAppearance.BorderColor = Color.Cyan;
              
                // Looping untuk menampakkan ubin selanjutnya
                for(Int32 k = 6; k > 0; k--)
                {
                  if(UbinSelected2 + k < Ubin2.Length)
                  {
                    panelUbinKanan.ScrollControlIntoView(Ubin2[UbinSelected2 + k]);
                    break;
                  }// End if(UbinSelected + i < Ubin2.Length)
                }// End for
              }// End if(UbinSelected2 < Ubin2.Length)
            }// End if(ArrButt2[i, j].Text == "")
          }
      }// End if(PanelPos == 1)
    }// End void FillPuzzleSorted (Int32 PanelPos)
    //*=================================================================
    // Method SwapObjProperties
    public void SwapObjProperties(ref Button a, ref Button b)
    {
      // Swaps appearance, text and visibility between two buttons through a temporary button;
      // Location, Name and click handlers are not swapped, so each button keeps its grid slot and
      // parsed position.
      Button tmpbtn = new Button();
      
      // Salin b
      tmpbtn.Anchor     = b.Anchor;
      tmpbtn.Size       = b.Size;
      tmpbtn.Font       = b.Font;
      tmpbtn.FlatStyle  = b.FlatStyle;
      tmpbtn.BackColor  = b.BackColor;
      tmpbtn.FlatAppearance.BorderColor = b.FlatAppearance.BorderColor;
      tmpbtn.TabIndex   = b.TabIndex;
      tmpbtn.ForeColor  = b.ForeColor;
      tmpbtn.TabStop    = b.TabStop;
      tmpbtn.Visible    = b.Visible;
      tmpbtn.UseVisualStyleBackColor = b.UseVisualStyleBackColor;
      // Visibility is swapped too, which moves the hidden state of the blank onto the other
      // button.
      tmpbtn.Text       = b.Text;
      
      // Salin a
      b.Anchor          = a.Anchor;
      b.Size            = a.Size;
      b.Font            = a.Font;
      b.FlatStyle       = a.FlatStyle;
      b.BackColor       = a.BackColor;
      b.FlatAppearance.BorderColor = a.FlatAppearance.BorderColor;
      b.TabIndex        = a.TabIndex;
      b.ForeColor       = a.ForeColor;
      b.TabStop         = a.TabStop;
      b.Visible         = a.Visible;
      b.UseVisualStyleBackColor = a.UseVisualStyleBackColor;
      b.Text            = a.Text;
      
      // Salin tmpbtn
      a.Anchor          = tmpbtn.Anchor;
      // a receives b's former properties from the temporary copy.
      a.Size            = tmpbtn.Size;
      a.Font            = tmpbtn.Font;
      a.FlatStyle       = tmpbtn.FlatStyle;
      a.BackColor       = tmpbtn.BackColor;
      a.FlatAppearance.BorderColor = tmpbtn.FlatAppearance.BorderColor;
      a.TabIndex        = tmpbtn.TabIndex;
      a.ForeColor       = tmpbtn.ForeColor;
      a.TabStop         = tmpbtn.TabStop;
      a.Visible         = tmpbtn.Visible;
      a.UseVisualStyleBackColor = tmpbtn.UseVisualStyleBackColor;
      a.Text            = tmpbtn.Text;
      
      // Dispose
      tmpbtn.Dispose();
    }
    //*=================================================================
    // Method ViewAnimation
    // Menggeser ubin di samping ubin kosong (ubin kosong bergerak ke arah
    // MoveType) sejauh AnimMoveStep piksel menuju kotak ubin kosong
    public void ViewAnimation(ref Int32 MoveType, ref Int32 TileLocX, ref Int32 TileLocY, ref Boolean init, ref Boolean fin)
    {
      // With no move pending the animation is reported finished at once.
      if(MoveType == 0)
      {
        fin = true;
        return;
      }
      
      // Lokasi ubin yang digeser
      Int32 i = BlankButtI;
      // Starts at the blank, then steps to the neighbour that slides into it.
      Int32 j = BlankButtJ;
      // Direction is the blank's: 1 takes the tile above, 2 the one to the right, 3 below, 4 to
      // the left.
      switch(MoveType)
      {
        case 1: i--;
                break;
        case 2: j++;
                break;
        case 3: i++;
                break;
        case 4: j--;
                break;
      }
      // Only the first call of a move records the tile's home cell, so later calls see its shifted
      // position.
      if(init)
      {
        TileLocX = ArrButt[i, j].Location.X;
        TileLocY = ArrButt[i, j].Location.Y;
        init = false;
      }
      
      // Pergeseran ubin
      Point tujuan = ArrButt[BlankButtI, BlankButtJ].Location;
      // Each axis moves at most AnimMoveStep toward the blank and never overshoots: from x = 60 to
      // 0 with step 15 the tile passes 45, 30, 15, 0.
      Int32 x = ArrButt[i, j].Location.X;
      Int32 y = ArrButt[i, j].Location.Y;
      x = x + System.Math.Sign(tujuan.X - x) * System.Math.Min(AnimMoveStep, System.Math.Abs(tujuan.X - x));
      y = y + System.Math.Sign(tujuan.Y - y) * System.Math.Min(AnimMoveStep, System.Math.Abs(tujuan.Y - y));
      ArrButt[i, j].Location = new Point(x, y);
      
      // Ubin telah sampai: tukar tampilan dan kembalikan tombol ke kotaknya
      if(x == tujuan.X && y == tujuan.Y)
      {
        // On arrival the two buttons trade appearance, so the blank's button now shows the tile
        // and the moving button becomes the hidden blank.
        SwapObjProperties(ref ArrButt[i, j], ref ArrButt[BlankButtI, BlankButtJ]);
        // The moving button goes back to its own cell, which is now the blank.
        ArrButt[i, j].Location = new Point(TileLocX, TileLocY);
        // The blank now sits where the tile started.
        BlankButtI = i;
        BlankButtJ = j;
        // Tells the caller the move is complete.
        fin = true;
      }
    }
    //*=================================================================
    // Method ViewFullAnimation_Game
    public void ViewFullAnimation_Game(ref Int32 MoveType)
    {
      // Game-mode move: runs the whole animation in a blocking loop, then counts the step and
      // checks for the goal.
      if(MoveType != 0)
      {
        // Each pass moves the tile once, repaints the panel at once and waits BrickTimer.Interval
        // milliseconds.
        while(fin == false)
        {
          ViewAnimation(ref MoveType, ref TileLocX, ref TileLocY, ref init, ref fin);
          PanelMatrixKiri.Refresh();
          System.Threading.Thread.Sleep(BrickTimer.Interval);
        }
        // Resets the shared animation flags so the next click starts a new move.
        fin = false;
        init = true;
        MoveType = 0;
        
        Int32Converter aI32Conv = new Int32Converter();
        // Step counter shown in labelTotLangkah is stored as its label text and incremented here.
        labelTotLangkah.Text = ((Int32)aI32Conv.ConvertFromString(labelTotLangkah.Text) + 1).ToString();
        
        // Permainan selesai jika bidang permainan sama dengan puzzle akhir
        TransferToMatrix(ref Ms, 0);
        // The current grid is read into Ms and compared with MsFin through the Matrix == operator;
        // a match ends the game.
        if(Ms == MsFin)
        {
          IsInGame = false;
          MessageBox.Show("Selamat, puzzle telah berhasil diselesaikan.\r\nJumlah total langkah: " + labelTotLangkah.Text + " langkah", "Permainan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
    }
    #endregion
    //===================================================================
    
    private void NazonazoMainForm_Load(object sender, System.EventArgs e)
    {
      // Index 3 is "5"; setting it fires comboBoxDimensi_SelectedIndexChanged, which already
      // builds 5x5 grids and palettes before the calls below build them again.
      comboBoxDimensi.SelectedIndex = 3;
      ViewMatrixBlank(5, 0);
      ViewMatrixBlank(5, 1);
      ViewUbin(5, 0);
      ViewUbin(5, 1);
    }

    private void BrickTimer_Tick(object sender, System.EventArgs e)
    {
      // Drives one move: while AllowMove is set, each tick advances the animation; when fin is
      // reached, controls come back, flags reset and the timer stops, which lets the playback
      // timers issue the next move.
      if(AllowMove == true)
      {
        if(fin == false)
        {
          // Editing buttons stay disabled while a tile is in motion.
          buttClearAkhir.Enabled = false;
          buttClearAwal.Enabled = false;
          buttRandAkhir.Enabled = false;
          buttRandAwal.Enabled = false;
          FillButtKiri.Enabled = false;
          FillButtKanan.Enabled = false;

          ViewAnimation(ref MoveType, ref TileLocX, ref TileLocY, ref init, ref fin);
        }
        else
        {
          // Resetting fin and init here prepares ViewAnimation for the next move.
          AllowMove = false;
          buttClearAkhir.Enabled = true;
          buttClearAwal.Enabled = true;
          buttRandAkhir.Enabled = true;
          buttRandAwal.Enabled = true;
          FillButtKiri.Enabled = true;
          FillButtKanan.Enabled = true;
          fin = false;
          init = true;
          BrickTimer.Stop();
        }
      }
      else
      {
        // With AllowMove cleared the timer stops on its next tick and editing controls return.
        BrickTimer.Stop();
        buttClearAkhir.Enabled = true;
        buttClearAwal.Enabled = true;
        buttRandAkhir.Enabled = true;
        buttRandAwal.Enabled = true;
        FillButtKiri.Enabled = true;
        FillButtKanan.Enabled = true;
      }
    }

    /// <summary>
    /// Writes both grids to a .nzo file: first the dimension, then a blank line and Dim
    /// space-separated rows of the start puzzle, then a blank line and Dim rows of the goal. A 2x2
    /// file has seven lines such as "2", "", "1 2", "3 0", "", "1 2", "0 3".
    /// </summary>
    private void SavePuzzleFile(string FName)
    {
      // Transfer button text ke matrix
      TransferToMatrix(ref MsCur, 0);
      // Both matrices are taken from the buttons so the file matches what is shown.
      TransferToMatrix(ref MsFin, 1);
      
      // Save in the *.nzo
      System.IO.StreamWriter W = new System.IO.StreamWriter(FName);
      
      // The writer is closed even if writing throws; the exception still reaches SaveProcess.
      try
      {
        // dimensi
        W.WriteLine(MsCur.GetDimension().ToString());
      
        // matrix pertama
        W.WriteLine();
        // Counters shared by both matrix loops below.
        Int32 i = 0;
        Int32 j = 0;
        for(i = 0; i < MsCur.GetDimension(); i++)
          for(j = 0; j < MsCur.GetDimension(); j++)
          {
            // The last value of a row ends the line; earlier ones are followed by a space.
            if(j == MsCur.GetDimension() - 1)
            {
              W.WriteLine(MsCur.GetArrElmt(i, j).ToString());
            }
            else
            {
              W.Write(MsCur.GetArrElmt(i, j).ToString() + ' ');
            }
          }
      
        // matrix kedua
        W.WriteLine();
        // Goal rows use the same format.
        for(i = 0; i < MsFin.GetDimension(); i++)
          for(j = 0; j < MsFin.GetDimension(); j++)
          {
            if(j == MsFin.GetDimension() - 1)
            {
              W.WriteLine(MsFin.GetArrElmt(i, j).ToString());
            }
            else
            {
              W.Write(MsFin.GetArrElmt(i, j).ToString() + ' ');
            }
          }
      }
      finally
      {
        // close write process
        W.Close();
      }
      
      // Beritahu pengguna jika penyimpanan berhasil
      MessageBox.Show("Penyimpanan arsip dengan nama\n\n    " + SaDil.FileName + "\n\ntelah BERHASIL dilakukan.", "Perihal Penyimpanan Arsip", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
     }
    
    /// <summary>
    /// Reads a file in the format SavePuzzleFile writes into new MsCur and MsFin; any failure
    /// throws to LoadProcess.
    /// </summary>
    private void ReadPuzzleFile(string FName)
    {
      // Read *.nzo
      System.IO.StreamReader R = new System.IO.StreamReader(FName);
      // The reader is closed even when parsing fails.
      try
      {
        Int32Converter i32cnv = new Int32Converter();
      
        // Untuk membaca string
        String readStr;
      
        // Inisialisasi Dim
        readStr = R.ReadLine();
        // A first line that is not a number throws from the converter.
        Int32 Dim = (Int32)i32cnv.ConvertFromString(readStr);
        // Dimensions outside 2 to MaxMatrixDimension are rejected with an exception.
        if(Dim < 2 || Dim > MaxMatrixDimension)
        {
          throw new Exception();
        }
        // Both matrices are replaced before any row is read.
        MsCur = new Matrix(Dim);
        MsFin = new Matrix(Dim);
      
        String[] bacaStr;
        // Rows may be separated by spaces or tabs; extra values past Dim are ignored, too few
        // throw an index error, and a missing line makes Split fail on null.
        Char[] CharRem = {' ', '\n', '\t', '\r'};
      
        // untuk iteration
        Int32 i = 0, j = 0;
      
        // ganti garis
        readStr = R.ReadLine();
      
        // matrix pertama
        for(i = 0; i < Dim; i++)
        {
          // bacaBaris
          readStr = R.ReadLine();
        
          // split dengan parameter
          bacaStr = readStr.Split(CharRem);
        
          // Buat Matrix
          for(j = 0; j < Dim; j++)
          {
            // The line after the dimension is skipped as a separator, and each row fills one
            // matrix row.
            MsCur.SetArrElmt(i, j, (Int32)i32cnv.ConvertFromString(bacaStr[j]));
          }
        }// matriks 1 fin
      
        // ganti garis
        readStr = R.ReadLine();
      
        // matrix kedua
        for(i = 0; i < Dim; i++)
        {
          // bacaBaris
          readStr = R.ReadLine();
        
          // split dengan parameter
          bacaStr = readStr.Split(CharRem);
        
          // Buat Matrix
          for(j = 0; j < Dim; j++)
          {
            // Goal rows follow one more skipped separator line.
            MsFin.SetArrElmt(i, j, (Int32)i32cnv.ConvertFromString(bacaStr[j]));
          }
        }// matriks 2 fin
      }
      finally
      {
        // Close
        R.Close();
      }
    }
    
    /// <summary>
    /// Switches between a "please wait" view and the normal layout around long work.
    /// </summary>
    public void PleaseWaitLoading(Boolean status)
    {
      // Hides the grids and editing controls, shows both wait labels, keeps the playback group
      // visible so Stop can still cancel, and repaints at once.
      if(status)
      {
        PleaseWaitLabel.Visible = true;
        PleaseWaitLabel2.Visible = true;
        PanelMatrixKiri.Visible = false;
        PanelMatrixKanan.Visible = false;
        panelUbinKanan.Visible = false;
        panelUbinKiri.Visible = false;
        buttClearAkhir.Visible = false;
        buttClearAwal.Visible = false;
        buttRandAkhir.Visible = false;
        buttRandAwal.Visible = false;
        TempoSlider.Visible = false;
        comboBoxDimensi.Visible = false;
        labelPuzAkhir.Visible = false;
        labelPuzAwal.Visible = false;
        MainControlsButt.Visible = false;
        // Start stays disabled while waiting.
        PlaybackControls.Visible = true;
        buttStartPause.Enabled = false;
        SolveMethodControls.Visible = false;
        buttLihFormLangkah.Visible = false;
        FillButtKanan.Visible = false;
        FillButtKiri.Visible = false;
        labelTempo.Visible = false;
        LabelUbinKanan.Visible = false;
        LabelUbinKiri.Visible = false;
        labelPuzzleDimension.Visible = false;
        // Refresh paints the wait view before the caller's long work blocks the message loop.
        Refresh();
      }
      else
      {
        // Restores the editing layout and enables Start.
        PleaseWaitLabel.Visible = false;
        PleaseWaitLabel2.Visible = false;
        PanelMatrixKiri.Visible = true;
        PanelMatrixKanan.Visible = true;
        panelUbinKanan.Visible = true;
        panelUbinKiri.Visible = true;
        buttClearAkhir.Visible = true;
        buttClearAwal.Visible = true;
        buttRandAkhir.Visible = true;
        buttRandAwal.Visible = true;
        TempoSlider.Visible = true;
        comboBoxDimensi.Visible = true;
        labelPuzAkhir.Visible = true;
        labelPuzAwal.Visible = true;
        MainControlsButt.Visible = true;
        PlaybackControls.Visible = true;
        buttStartPause.Enabled = true;
        SolveMethodControls.Visible = true;
        buttLihFormLangkah.Visible = true;
        FillButtKanan.Visible = true;
        FillButtKiri.Visible = true;
        labelTempo.Visible = true;
        LabelUbinKanan.Visible = true;
        LabelUbinKiri.Visible = true;
        labelPuzzleDimension.Visible = true;
        Refresh();
      }
    }
    
    /// <summary>
    /// Returns the form to editing mode; the editing handlers call it first so any game or search
    /// state is dropped.
    /// </summary>
    public void InitializeNormalControls()
    {
      // Clearing AllowMove makes a running BrickTimer stop on its next tick.
      AllowMove = false;
      IsInGame = false;
      MetodePencarianSolusi = -1;

      LastException = "";
      MoveType = 0;
      // The step list is emptied and hidden.
      listForm.ListLangkah.Items.Clear();
      listForm.Hide();
      BoxStepCount.Visible = false;

      MainControlsButt.Visible = true;
      PlaybackControls.Visible = true;
      SolveMethodControls.Visible = true;
      buttLihFormLangkah.Visible = true;
      labelTempo.Visible = true;
      LabelUbinKanan.Visible = true;
      LabelUbinKiri.Visible = true;
      labelPuzzleDimension.Visible = true;

      buttClearAkhir.Enabled = true;
      buttClearAkhir.Visible = true;
      buttClearAwal.Enabled = true;
      buttClearAwal.Visible = true;
      buttRandAkhir.Enabled = true;
      buttRandAkhir.Visible = true;
      buttRandAwal.Enabled = true;
      buttRandAwal.Visible = true;
      FillButtKanan.Enabled = true;
      FillButtKanan.Visible = true;
      FillButtKiri.Enabled = true;
      FillButtKiri.Visible = true;

      // Both grids and palettes become usable again with default backgrounds.
      PanelMatrixKiri.Enabled = true;
      PanelMatrixKiri.Visible = true;
      PanelMatrixKiri.BackColor = System.Drawing.SystemColors.Control;
      PanelMatrixKanan.Enabled = true;
      PanelMatrixKanan.Visible = true;
      PanelMatrixKanan.BackColor = System.Drawing.SystemColors.Control;
      panelUbinKiri.Enabled = true;
      panelUbinKiri.Visible = true;
      panelUbinKanan.Enabled = true;
      panelUbinKanan.Visible = true;

      // Start stays disabled until a BFS or DFS run has been prepared.
      buttStartPause.Enabled = false;
      buttStartPause.Visible = true;
      buttStartPause.Text = "Start";
      buttStop.Enabled = false;
      buttStop.Visible = true;
      buttDFSstart.Enabled = true;
      buttDFSstart.Visible = true;
      buttBFSstart.Enabled = true;
      buttBFSstart.Visible = true;
      TempoSlider.Enabled = true;
      TempoSlider.Visible = true;
      comboBoxDimensi.Enabled = true;
      comboBoxDimensi.Visible = true;
      labelPuzAkhir.Enabled = true;
      labelPuzAkhir.Visible = true;
      labelPuzAkhir.Text = "Puzzle Akhir";
      labelPuzAwal.Enabled = true;
      labelPuzAwal.Visible = true;
      labelPuzAwal.Text = "Puzzle Awal";

      PleaseWaitLabel.Visible = false;
      PleaseWaitLabel2.Visible = false;
    }

    /// <summary>
    /// Switches to game mode: only the left grid accepts clicks, palettes and solver controls are
    /// hidden and the step counter starts at 0.
    /// </summary>
    public void InitializeGameControls()
    {
      // IsInGame makes ArrButt_Click move tiles.
      AllowMove = false;
      IsInGame = true;
      statusBFS = false;
      MetodePencarianSolusi = -1;

      LastException = "";
      MoveType = 0;
      listForm.ListLangkah.Items.Clear();
      listForm.Hide();
      // Game steps are counted in this label by ViewFullAnimation_Game.
      labelTotLangkah.Text = "0";
      BoxStepCount.Visible = true;

      MainControlsButt.Visible = true;
      PlaybackControls.Visible = false;
      SolveMethodControls.Visible = false;
      buttLihFormLangkah.Visible = false;
      labelTempo.Visible = false;
      LabelUbinKanan.Visible = false;
      LabelUbinKiri.Visible = false;
      labelPuzzleDimension.Visible = false;

      buttClearAkhir.Enabled = false;
      buttClearAkhir.Visible = false;
      buttClearAwal.Enabled = false;
      buttClearAwal.Visible = false;
      buttRandAkhir.Enabled = false;
      buttRandAkhir.Visible = false;
      buttRandAwal.Enabled = false;
      buttRandAwal.Visible = false;
      FillButtKanan.Enabled = false;
      FillButtKanan.Visible = false;
      FillButtKiri.Enabled = false;
      FillButtKiri.Visible = false;

      // The left grid stays enabled for moving tiles.
      PanelMatrixKiri.Enabled = true;
      PanelMatrixKiri.Visible = true;
      PanelMatrixKiri.BackColor = System.Drawing.SystemColors.Control;
      // The goal grid stays visible but cannot be edited.
      PanelMatrixKanan.Enabled = false;
      PanelMatrixKanan.Visible = true;
      PanelMatrixKanan.BackColor = System.Drawing.SystemColors.Control;
      // Palettes are hidden; no tiles can be placed during a game.
      panelUbinKiri.Enabled = false;
      panelUbinKiri.Visible = false;
      panelUbinKanan.Enabled = false;
      panelUbinKanan.Visible = false;

      buttStartPause.Enabled = false;
      buttStartPause.Visible = true;
      buttStartPause.Text = "Start";
      buttStop.Enabled = false;
      buttStop.Visible = false;
      buttDFSstart.Enabled = false;
      buttDFSstart.Visible = true;
      buttBFSstart.Enabled = false;
      buttBFSstart.Visible = true;
      TempoSlider.Enabled = false;
      TempoSlider.Visible = false;
      comboBoxDimensi.Enabled = false;
      comboBoxDimensi.Visible = false;
      labelPuzAkhir.Enabled = true;
      labelPuzAkhir.Visible = false;
      labelPuzAkhir.Text = "Puzzle Akhir";
      labelPuzAwal.Enabled = true;
      labelPuzAwal.Visible = true;
      // Left title changes to the playing-field caption.
      labelPuzAwal.Text = "Bidang Permainan";

      PleaseWaitLabel.Visible = false;
      PleaseWaitLabel2.Visible = false;
    }

    /// <summary>
    /// Shows the request form in the given mode and disables this form meanwhile.
    /// </summary>
    public void ShowFormRequest(Int32 mode)
    {
      // Mode 0 is sent by GameStart and 1 by the DFS handlers.
      listDimen.Mode = mode;
      listDimen.FaceChange(mode);
      // Boss gives the request form a reference back to this form.
      listDimen.Boss = this;
      listDimen.Show();
      listDimen.Activate();
      // This form stays disabled while the request form is shown.
      this.Enabled = false;
    }

    private void keluarToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      Application.Exit();
    }

    /// <summary>
    /// A new dimension discards both puzzles and rebuilds empty grids and palettes.
    /// </summary>
    private void comboBoxDimensi_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      InitializeNormalControls();
      Int32Converter aI32Conv = new Int32Converter();
      // Combo text is the dimension itself, converted to an integer.
      ViewMatrixBlank((Int32)aI32Conv.ConvertFromString(comboBoxDimensi.Text), 0);
      ViewMatrixBlank((Int32)aI32Conv.ConvertFromString(comboBoxDimensi.Text), 1);
      ViewUbin((Int32)aI32Conv.ConvertFromString(comboBoxDimensi.Text), 0);
      ViewUbin((Int32)aI32Conv.ConvertFromString(comboBoxDimensi.Text), 1);
    }

    private void TempoSlider_Scroll(object sender, System.EventArgs e)
    {
      // Slider values -200 to 1 become intervals of their absolute value, at least 1 ms: -120
      // gives 120 ms, while 0 and 1 give 1 ms. Moving left slows the animation.
      BrickTimer.Interval = System.Math.Max(1, System.Math.Abs(TempoSlider.Value));
      BFS_Timer.Interval  = System.Math.Max(1, System.Math.Abs(TempoSlider.Value));
      DFS_Timer.Interval  = System.Math.Max(1, System.Math.Abs(TempoSlider.Value));
    }

    /// <summary>
    /// Clears only the start puzzle at the current dimension.
    /// </summary>
    private void buttClearAwal_Click(object sender, System.EventArgs e)
    {
      InitializeNormalControls();
      Int32Converter aI32Conv = new Int32Converter();
      // Rebuilding the palette puts every tile back in it.
      ViewMatrixBlank((Int32)aI32Conv.ConvertFromString(comboBoxDimensi.Text), 0);
      ViewUbin((Int32)aI32Conv.ConvertFromString(comboBoxDimensi.Text),0);
    }

    private void buttClearAkhir_Click(object sender, System.EventArgs e)
    {
      InitializeNormalControls();
      Int32Converter aI32Conv = new Int32Converter();
      ViewMatrixBlank((Int32)aI32Conv.ConvertFromString(comboBoxDimensi.Text), 1);
      ViewUbin((Int32)aI32Conv.ConvertFromString(comboBoxDimensi.Text),1);
    }

    private void buttRandAwal_Click(object sender, System.EventArgs e)
    {
      // Fills the remaining start tiles at random positions.
      RandomizePuzzle(0);
    }

    private void buttRandAkhir_Click(object sender, System.EventArgs e)
    {
       RandomizePuzzle(1);
    }

    private void FillButtKiri_Click(object sender, System.EventArgs e)
    {
      FillPuzzleSorted(0);
    }

    private void FillButtKanan_Click(object sender, System.EventArgs e)
    {
      FillPuzzleSorted(1);
    }

    /// <summary>
    /// Resets both puzzles to empty 5x5 grids after confirmation.
    /// </summary>
    private void NewPuzzProcess()
    {
      // Only Yes resets; No and Cancel leave everything as it is.
      DialogResult dlgr = System.Windows.Forms.MessageBox.Show("Apakah Anda ingin membentuk puzzle baru?", "Nazonazo", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
      if(dlgr == DialogResult.Yes)
      {
        InitializeNormalControls();
        // Setting index 3 ("5") fires the dimension handler before the explicit rebuild.
        comboBoxDimensi.SelectedIndex = 3;
        ViewMatrixBlank(5, 0);
        ViewMatrixBlank(5, 1);
        ViewUbin(5, 0);
        ViewUbin(5, 1);
      }
    }

    private void buatBaruToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      NewPuzzProcess();
    }

    private void buttNewPuzz_Click(object sender, System.EventArgs e)
    {
      NewPuzzProcess();
    }

    /// <summary>
    /// Saves both puzzles only outside game mode and only when each has at most one empty cell.
    /// </summary>
    private void SaveProcess()
    {
      if(IsInGame == true)
      {
        MessageBox.Show("Anda sedang berada dalam mode permainan.\nPenyimpanan puzzle ke arsip tidak dapat dilakukan.", "Nazonazo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else if(IsThisPuzzleFinish(0) == false || IsThisPuzzleFinish(1) == false)
      {
        // Blocks saving while a puzzle is incomplete.
        MessageBox.Show("Penyimpanan puzzle ke file hanya dapat dilakukan jika puzzle awal dan puzzle akhir keduanya telah selesai dibentuk.", "Nazonazo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        // Canceling the dialog saves nothing.
        DialogResult DlgRes= SaDil.ShowDialog();
        if(DlgRes == DialogResult.OK)
        {
          try
          {
            // Shows the wait view while the file is written.
            PleaseWaitLoading(true);
            
            // Proses penyimpanan
            SavePuzzleFile(SaDil.FileName);
            
            // Reset semua inisialisasi button
            InitializeNormalControls();
          }
          catch(Exception ex)
          {
            LastException = ex.ToString();
            System.Windows.Forms.MessageBox.Show("Penyimpanan arsip dengan nama\n\n    " + SaDil.FileName + "\n\ntelah GAGAL dilakukan.\n", "Perihal Penyimpanan Arsip", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          finally
          {
            // Whatever the outcome, MsCur and MsFin are reset to 1x1 matrices; the puzzles stay
            // only in the buttons.
            MsCur.Dispose();
            MsFin.Dispose();
            MsCur = null;
            MsFin = null;
            MsCur = new Matrix(1);
            MsFin = new Matrix(1);

            PleaseWaitLoading(false);
          }
        }// End if(DlgRes == DialogResult.OK)
      }// End else 
    }
    
    private void simpanKeFile_Click(object sender, System.EventArgs e)
    {
      SaveProcess();
    }

    private void simpanKeArsipToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      SaveProcess();
    }

    /// <summary>
    /// Adds ".nzo" when the chosen name contains no ".nzo" anywhere, ignoring case; a name such as
    /// "a.nzo.txt" is left as it is.
    /// </summary>
    private void SaDil_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if(SaDil.FileName.ToLower().LastIndexOf(".nzo") == -1)
      {
        SaDil.FileName = SaDil.FileName + ".nzo";
      }
    }

    /// <summary>
    /// Loads a .nzo file and rebuilds both grids from it as complete editable puzzles.
    /// </summary>
    private void LoadProcess()
    {
      DialogResult DlgRes = OpDil.ShowDialog();
      if(DlgRes == DialogResult.OK)
      {
        try
        {
          // Wait view shows while the file is read.
          PleaseWaitLoading(true);
          
          // Proses pembacaan file
          ReadPuzzleFile(OpDil.FileName);
          
          // Reset semua inisialisasi button
          InitializeNormalControls();
          // Dimension 2 to 10 maps to combo index 0 to 8; the change fires the dimension handler,
          // which builds empty grids first.
          comboBoxDimensi.SelectedIndex = MsCur.GetDimension() - 2;
          // Replaces the empty grids with the loaded start and goal puzzles, palettes fully used.
          CreateConditionPuzzleFromMatrix(MsCur, 0);
          CreateConditionPuzzleFromMatrix(MsFin, 1);
          
          // Give Success Message
          MessageBox.Show("Pembukaan arsip dengan nama\n\n    " + OpDil.FileName + "\n\ntelah BERHASIL dilakukan.", "Perihal Pembukaan Arsip", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch(Exception ex)
        {
          // Read or parse errors of any kind end up here as an invalid file.
          LastException = ex.ToString();
          
          // Give Error Message
          MessageBox.Show("Pembukaan arsip dengan nama\n\n    " + OpDil.FileName + "\n\ntelah GAGAL dilakukan.\nArsip tersebut tidak valid.", "Perihal Pembukaan Arsip", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          // Loaded matrices are discarded after the grids are built; later steps read the buttons
          // again.
          MsCur.Dispose();
          MsFin.Dispose();
          MsCur = null;
          MsFin = null;
          MsCur = new Matrix(1);
          MsFin = new Matrix(1);

          PleaseWaitLoading(false);
        }
      }// End if(DlgRes == DialogResult.OK)
    }

    /// <summary>
    /// Asks for confirmation, then opens the request form in mode 0.
    /// </summary>
    private void GameStart()
    {
      DialogResult DlgRes = MessageBox.Show("Apakah Anda ingin memulai permainan baru?", "Nazonazo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if(DlgRes == DialogResult.Yes)
      {
        // Meminta request form
        ShowFormRequest(0);
      }
    }
    
    /// <summary>
    /// Builds a new game at the given dimension: the goal is the sorted puzzle and the start is
    /// that goal scrambled by random legal blank moves.
    /// </summary>
    public void Game_Processing(Int32 dimensi)
    {
      // Puzzle akhir: ubin terurut seperti "Isi Terurut"
      comboBoxDimensi.SelectedIndex = dimensi - 2;
      // Goal grid is rebuilt empty and then filled in order like "Isi Terurut".
      ViewMatrixBlank(dimensi, 1);
      ViewUbin(dimensi, 1);
      FillPuzzleSorted(1);
      // MsFin receives the sorted goal.
      TransferToMatrix(ref MsFin, 1);
      
      // Puzzle awal: puzzle akhir yang diacak dengan langkah ubin kosong yang sah
      System.Random Rand = new System.Random();
      // Scrambling starts from a Matrix built from MsFin.
      Matrix acak = new Matrix(MsFin);
      // Runs at least dimension² × 10 draws (90 for 3x3) and keeps going while the result still
      // equals the goal.
      for(Int32 k = 0; k < dimensi * dimensi * 10 || acak == MsFin; k++)
      {
        // Next(1, 5) yields a direction from 1 to 4.
        Int32 arah = Rand.Next(1, 5);
        // A move is skipped when the blank sits on the edge in that direction; skipped draws still
        // count toward the total.
        if(!(arah == 1 && acak.IsBlankTop()) && !(arah == 2 && acak.IsBlankRight())
        && !(arah == 3 && acak.IsBlankBottom()) && !(arah == 4 && acak.IsBlankLeft()))
        {
          // Move returns the changed matrix, which replaces acak.
          acak = acak.Move(arah);
        }
      }
      // Shows the scramble on the left with game click handling and a hidden blank.
      ViewMatrix(acak);
      // MsCur keeps the start position of the game.
      TransferToMatrix(ref MsCur, 0);
      
      // Game layout is applied last so the grids built above stay active.
      InitializeGameControls();
    }
    
    private void mulaiPermainanToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      GameStart();
    }

    private void bukaArsipToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      LoadProcess();
    }

    private void buttBukaFile_Click(object sender, System.EventArgs e)
    {
      LoadProcess();
    }

    private void buttPermainan_Click(object sender, System.EventArgs e)
    {
      GameStart();
    }
    
    /// <summary>
    /// Adds a numbered step line for a direction 1 to 4 and selects the newest line.
    /// </summary>
    public void AddMoveStatus(Int32 arah)
    {
      // Number is one more than the current line count.
      string strAkh = (listForm.ListLangkah.Items.Count + 1).ToString();
      switch(arah)
      {
        case 1: listForm.ListLangkah.Items.Add(strAkh + ". Gerakkan ubin kosong ke ATAS.");
                break;
        case 2: listForm.ListLangkah.Items.Add(strAkh + ". Gerakkan ubin kosong ke KANAN.");
                break;
        case 3: listForm.ListLangkah.Items.Add(strAkh + ". Gerakkan ubin kosong ke BAWAH.");
                break;
        case 4: listForm.ListLangkah.Items.Add(strAkh + ". Gerakkan ubin kosong ke KIRI.");
                break;
      }
      // An unknown direction adds no line, but the last line is still selected.
      listForm.ListLangkah.SelectedIndex = listForm.ListLangkah.Items.Count - 1;
    }

    /// <summary>
    /// Start/Pause/Resume button whose state is its own text, dispatched by the prepared search
    /// method.
    /// </summary>
    private void buttStartPause_Click(object sender, System.EventArgs e)
    {
      // BFS playback: Start resets strBfs to the full solution, rebuilds the left grid from MsCur
      // and starts BFS_Timer.
      if(MetodePencarianSolusi == 0)
      {// jika BFS dipanggil
      
        // Start begins playback again from the start puzzle.
        if(buttStartPause.Text == "Start")
        {
          buttStartPause.Text = "Pause";
          
          // Solusi
          strBfs = FullStrBfs;
          
          // Transfer
          Ms = new Matrix(MsCur);
          // Buttons are repainted, then ViewMatrix rebuilds the left grid with a hidden blank so
          // ViewAnimation can move it.
          TransferToButton(Ms, 0);
          TransferToButton(MsFin, 1);
          
          // View
          ViewMatrix(MsCur);
          
          // Disable keyboard
          PanelMatrixKanan.Enabled = false;
          // Both grids and palettes are disabled so playback cannot be edited.
          panelUbinKanan.Enabled = false;
          PanelMatrixKiri.Enabled = false;
          panelUbinKiri.Enabled = false;
          
          // Solusi Disp
          if(listForm.ListLangkah.Items.Count > 0)
            listForm.ListLangkah.SelectedIndex = 0;
          
          // Tampilkan form langkah
          listForm.Location = new Point(this.PointToScreen(PanelMatrixKanan.Location).X + 100, this.PointToScreen(PanelMatrixKanan.Location).Y - 50);
          listForm.Show();
          listForm.Activate();
          
          // Start Timer
          BFS_Timer.Start();
        }
        else if(buttStartPause.Text == "Pause")
        {
          // Pause stops only BFS_Timer; a tile already sliding under BrickTimer still finishes.
          BFS_Timer.Stop();
          buttStartPause.Text = "Resume";
          
          // Disable keyboard
          PanelMatrixKanan.Enabled = false;
          panelUbinKanan.Enabled = false;
          PanelMatrixKiri.Enabled = false;
          panelUbinKiri.Enabled = false;
        }
        else if(buttStartPause.Text == "Resume")
        {
          // Resume continues with the characters left in strBfs.
          buttStartPause.Text = "Pause";
          
          // Disable keyboard
          PanelMatrixKanan.Enabled = false;
          panelUbinKanan.Enabled = false;
          PanelMatrixKiri.Enabled = false;
          panelUbinKiri.Enabled = false;
          
          // Start Timer
          BFS_Timer.Start();
        }
        
      }// End if(MetodePencarianSolusi == 0)
      
      else if(MetodePencarianSolusi == 1)
      {
        // DFS playback: Start resets the DFS flags and step count, creates a new ProsesDFS from a
        // Matrix built from MsCur at the depth recorded by DFS_Processing, and starts DFS_Timer.
        if(buttStartPause.Text == "Start")
        {
          // Init variabel
          status_backtrack = false;
          berakhir = false;
          arahnya  = 0;
          solusi_ketemu = false;
          LatestStepCount = 0;
          
          // Transfer
          Ms = new Matrix(MsCur);
          dfs = new ProsesDFS(Ms, MsFin, DepthDFS);
          
          // Transfer
          TransferToButton(MsCur, 0);
          // Repaints both grids before ViewMatrix rebuilds the left one for animation.
          TransferToButton(MsFin, 1);
          
          // View
          ViewMatrix(MsCur);
          
          // Disable keyboard
          PanelMatrixKanan.Enabled = false;
          panelUbinKanan.Enabled = false;
          PanelMatrixKiri.Enabled = false;
          panelUbinKiri.Enabled = false;
          
          // Solusi Disp
          listForm.ListLangkah.Items.Clear();
          
          // Tampilkan form langkah
          listForm.Location = new Point(this.PointToScreen(PanelMatrixKanan.Location).X + 100, this.PointToScreen(PanelMatrixKanan.Location).Y - 50);
          listForm.Show();
          listForm.Activate();
          
          // Mengaktifkan
          buttStartPause.Text = "Pause";
          
          // Start Timer
          DFS_Timer.Start();
        }
        else if(buttStartPause.Text == "Pause")
        {
          // Pause halts DFS stepping; Resume continues the same ProsesDFS object.
          DFS_Timer.Stop();
          buttStartPause.Text = "Resume";
          
          // Disable keyboard
          PanelMatrixKanan.Enabled = false;
          panelUbinKanan.Enabled = false;
          PanelMatrixKiri.Enabled = false;
          panelUbinKiri.Enabled = false;
        }
        else if(buttStartPause.Text == "Resume")
        {
          buttStartPause.Text = "Pause";
          
          // Disable keyboard
          PanelMatrixKanan.Enabled = false;
          panelUbinKanan.Enabled = false;
          PanelMatrixKiri.Enabled = false;
          panelUbinKiri.Enabled = false;
          
          // Start Timer
          DFS_Timer.Start();
        }
      }// End if(MetodePencarianSolusi == 1)
      
      else
      {
        // Reached while no search has been prepared.
        MessageBox.Show("Metode pencarian solusi belum terdefinisi.\nHarap tekan tombol DFS atau BFS di atas untuk menentukan metode pencarian.", "Nazonazo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
    }

    /// <summary>
    /// Cancels a BFS search, BFS playback or DFS run and returns to editing.
    /// </summary>
    private void buttStop_Click(object sender, System.EventArgs e)
    {
      // statusBFS is false while the BFS search is still running, so only the search timer has to
      // stop.
      if(MetodePencarianSolusi == 0 && statusBFS == false)
      {// Jika BFS yg diproses
        // Stops the search; the unfinished bfs object is left as it is.
        bfsSearchTimer.Stop();
        statusBFS = false;
        buttStartPause.Text = "Start";
        buttStop.Enabled = false;
        InitializeNormalControls();
      }
      else if(MetodePencarianSolusi == 0 && statusBFS == true)
      {// Jika BFS yg diproses
        // Playback phase: stops the replay and rebuilds the left grid from MsCur.
        BFS_Timer.Stop();
        
        // Revert color
        PanelMatrixKiri.BackColor = System.Drawing.SystemColors.Control;
        
        // Views
        CreateConditionPuzzleFromMatrix(MsCur, 0);
        
        // Enabling keyboard
        PanelMatrixKanan.Enabled = true;
        // Re-enables editing before the full reset below.
        panelUbinKanan.Enabled = true;
        PanelMatrixKiri.Enabled = true;
        panelUbinKiri.Enabled = true;
        buttClearAkhir.Enabled = true;
        buttClearAwal.Enabled = true;
        buttRandAkhir.Enabled = true;
        buttRandAwal.Enabled = true;
        FillButtKiri.Enabled = true;
        FillButtKanan.Enabled = true;
        
        // Solusi Disp
        listForm.Hide();
        
        // Mengaktifkan
        buttStartPause.Text = "Start";
        buttStop.Enabled = false;
        
        // The reset also clears AllowMove, so a still-running BrickTimer stops on its next tick.
        InitializeNormalControls();
      }
      else if(MetodePencarianSolusi == 1)
      {
        // DFS run: stops stepping and restores the start puzzle for editing.
        DFS_Timer.Stop();
        // Any tile still moving completes its current BrickTimer tick, then the timer stops.
        AllowMove = false;
        buttStartPause.Text = "Start";
        
        // Revert color
        PanelMatrixKiri.BackColor = System.Drawing.SystemColors.Control;
        
        // Views
        CreateConditionPuzzleFromMatrix(MsCur, 0);
        
        // Enabling keyboard
        PanelMatrixKanan.Enabled = true;
        panelUbinKanan.Enabled = true;
        PanelMatrixKiri.Enabled = true;
        panelUbinKiri.Enabled = true;
        buttClearAkhir.Enabled = true;
        buttClearAwal.Enabled = true;
        buttRandAkhir.Enabled = true;
        buttRandAwal.Enabled = true;
        FillButtKiri.Enabled = true;
        FillButtKanan.Enabled = true;
        
        // Solusi Disp
        listForm.Hide();
        
        // Reset
        InitializeNormalControls();
      }
    }
    
    /// <summary>
    /// Advances the BFS search one call per tick; when the search ends, it reports the result and
    /// prepares playback.
    /// </summary>
    private void bfsSearchTimer_Tick(object sender, System.EventArgs e)
    {
      // Keeps stepping until BergerakBFS sets berakhir2.
      if(berakhir2 == false)
      {
        try
        {
          // All four flags are updated in place by the search.
          bfs.BergerakBFS(ref berakhir2, ref arahnya2, ref solusi_ketemu2, ref status_ke_anak2);
        }
        catch(Exception ex)
        {
          // A failure stops the search and returns to editing.
          bfsSearchTimer.Stop();
          
          // Berikan informasi kesalahan
          LastException = ex.ToString();
          System.Windows.Forms.MessageBox.Show("Terjadi kegagalan ketika proses BFS dilakukan.", "Breadth First Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
          
          // Reset variabel
          statusBFS = false;
          PleaseWaitLoading(false);
          InitializeNormalControls();
        }
      }
      else
      {
        // Search is over; the timer stops before the result is handled.
        bfsSearchTimer.Stop();
        
        // The solution path is read as a string of direction characters.
        FullStrBfs = bfs.MAwal.GetArah();
        // Without a solution, statusBFS stays false, so Stop and Start do not treat this as a
        // playback.
        if(!solusi_ketemu2)
        {
          statusBFS = false;
          System.Windows.Forms.MessageBox.Show("Solusi tidak Ditemukan.", "Breadth First Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
          statusBFS = true;
          System.Windows.Forms.MessageBox.Show("Solusi telah Ditemukan.\r\n\r\nTekan tombol START untuk memulai pencarian BFS.", "Breadth First Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        
        // The reset hides the wait view; the block below then enables playback only when a
        // solution exists.
        InitializeNormalControls();
        // Start and Stop are enabled and the method is set to BFS only on success.
        if(statusBFS)
        {
          // Mengaktifkan
          buttStartPause.Text = "Start";
          buttStartPause.Enabled = true;
          buttStop.Enabled = true;
          MetodePencarianSolusi = 0;
          comboBoxDimensi.Enabled = false;
          
          // Menampilkan langkah solusi
          for(int i = 0; i < FullStrBfs.Length; i++)
          {
            Int32Converter i32cnv = new Int32Converter();
            // Only characters '1' to '4' become listed steps; any other characters in the string
            // are skipped.
            if(FullStrBfs[i] == '1' 
            || FullStrBfs[i] == '2' 
            || FullStrBfs[i] == '3'
            || FullStrBfs[i] == '4')
            {
              AddMoveStatus((Int32)i32cnv.ConvertFromString(FullStrBfs[i].ToString()));
            }
          }
          
          // Enables Start and shows the grids again.
          PleaseWaitLoading(false);
        }
      }
    }

    /// <summary>
    /// Starts a BFS search after checking both puzzles and asking for confirmation.
    /// </summary>
    private void buttBFSstart_Click(object sender, System.EventArgs e)
    {
      // Both grids must have at most one empty cell.
      if(IsThisPuzzleFinish(0) == false || IsThisPuzzleFinish(1) == false)
      {
        System.Windows.Forms.MessageBox.Show("Pencarian solusi puzzle dengan metode BFS hanya dapat dilakukan jika puzzle awal dan puzzle akhir telah selesai dibentuk.", "Breadth First Search", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        DialogResult DlgRes = System.Windows.Forms.MessageBox.Show("Apakah Anda ingin mencari solusi puzzle dengan metode BFS?", "Breadth First Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if(DlgRes == DialogResult.Yes)
        {
          BFS_Processing();
        }// Jika flag saja true
      } 
    }
    
    private void breadthFirstSearchToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      if(IsThisPuzzleFinish(0) == false || IsThisPuzzleFinish(1) == false)
      {
        System.Windows.Forms.MessageBox.Show("Pencarian solusi puzzle dengan metode BFS hanya dapat dilakukan jika puzzle awal dan puzzle akhir telah selesai dibentuk.", "Breadth First Search", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        DialogResult DlgRes = System.Windows.Forms.MessageBox.Show("Apakah Anda ingin mencari solusi puzzle dengan metode BFS?", "Breadth First Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if(DlgRes == DialogResult.Yes)
        {
          BFS_Processing();
        }// Jika flag saja true
      } 
    }
    
    /// <summary>
    /// Prepares a BFS search from the grids and starts bfsSearchTimer; the search result arrives
    /// later in bfsSearchTimer_Tick.
    /// </summary>
    public void BFS_Processing()
    {
      // Cleared so Stop treats the run as a search until a solution is found.
      statusBFS = false;
      try
      {
        // Rev 1.0.1 inisialisasi Ms
        TransferToMatrix(ref Ms, 0);

        // Initialize Matrix
        TransferToMatrix(ref MsCur, 0);
        TransferToMatrix(ref MsFin, 1);
        // Equal start and goal, compared with the Matrix == operator, are refused.
        if(MsCur == MsFin)
        {
          MessageBox.Show("Puzzle awal dan puzzle akhir sama.\r\nPencarian hanya dapat dilakukan jika puzzle awal dan akhir berbeda.", "Breadth First Search", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          // Wait view stays up while the search runs.
          PleaseWaitLoading(true);
          
          // Inisialisasi proses
          bfs = new ProsesBFS(Ms, MsFin);
          
          // Init variable
          berakhir2 = false;
          // Search flags are reset before the first tick reads them.
          arahnya2  = 0;
          solusi_ketemu2 = false;
          status_ke_anak2 = false;
          
          // Mengatur kondisi metode pencarian
          MetodePencarianSolusi = 0;
          
          // Mengaktifkan tombol stop
          buttStop.Enabled = true;

          // Mengaktifkan timer BFS
          bfsSearchTimer.Start();
        }
      }
      catch(Exception ex)
      {
        // Any exception while preparing is reported and the form stays as it was.
        LastException = ex.ToString();
        MessageBox.Show("Terjadi kegagalan ketika proses BFS dilakukan.", "Breadth First Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    
    /// <summary>
    /// Replays the BFS solution one direction per tick, waiting while a tile is still moving.
    /// </summary>
    private void BFS_Timer_Tick(object sender, System.EventArgs e)
    {
      // While characters remain, one is consumed per idle tick.
      if(strBfs.Length > 0)
      {
        // Only issues a move once BrickTimer has stopped, so two animations never overlap.
        if(BrickTimer.Enabled == false)
        {
          // get condition
          if(strBfs[0] == '1' 
          || strBfs[0] == '2' 
          || strBfs[0] == '3'
          || strBfs[0] == '4')
          {
            // Moving animation
            AllowMove = true;
            Int32Converter i32cnv = new Int32Converter();
            // Character '1' to '4' becomes MoveType for BrickTimer_Tick.
            MoveType = (Int32)i32cnv.ConvertFromString(strBfs[0].ToString());
            
            // Disable controls
            buttClearAkhir.Enabled = false;
            buttClearAwal.Enabled = false;
            buttRandAkhir.Enabled = false;
            buttRandAwal.Enabled = false;
            FillButtKiri.Enabled = false;
            FillButtKanan.Enabled = false;

            // BrickTimer runs the animation and stops itself when the tile arrives.
            BrickTimer.Start();
            
            // Solusi Disp
            if(listForm.ListLangkah.SelectedIndex + 1< listForm.ListLangkah.Items.Count)
              listForm.ListLangkah.SelectedIndex += 1;
          }
          // Drops the handled character, including any non-direction ones.
          strBfs = strBfs.Substring(1, strBfs.Length - 1);
        }
      }
      else
      {
        // Ends playback once the string is empty and the last move has finished.
        if(BrickTimer.Enabled == false)
        {
          // Stops playback and resets Start for another run.
          BFS_Timer.Stop();
          AllowMove = false;
          buttStartPause.Text = "Start";
          
          // Menampilkan animasi berhenti
          DialogResult r = MessageBox.Show("Animasi ubin selesai.", "Breadth First Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          // After the message, the left grid returns to the start puzzle in editing form.
          if(r == DialogResult.OK)
          {
            // Views
            CreateConditionPuzzleFromMatrix(MsCur, 0);
            
            // Enabling keyboard
            PanelMatrixKanan.Enabled = true;
            panelUbinKanan.Enabled = true;
            PanelMatrixKiri.Enabled = true;
            panelUbinKiri.Enabled = true;
            buttClearAkhir.Enabled = true;
            buttClearAwal.Enabled = true;
            buttRandAkhir.Enabled = true;
            buttRandAwal.Enabled = true;
            FillButtKiri.Enabled = true;
            FillButtKanan.Enabled = true;

            // Re-activate listForm
            listForm.Activate();
          }
        }
      }
    }

    /// <summary>
    /// Validates both puzzles and asks for confirmation, then opens the depth request form.
    /// </summary>
    private void buttDFSstart_Click(object sender, System.EventArgs e)
    {
      if(IsThisPuzzleFinish(0) == false || IsThisPuzzleFinish(1) == false)
      {
        System.Windows.Forms.MessageBox.Show("Pencarian solusi puzzle dengan metode DFS hanya dapat dilakukan jika puzzle awal dan puzzle akhir telah selesai dibentuk.", "Depth First Search", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        DialogResult DlgRes = System.Windows.Forms.MessageBox.Show("Apakah Anda ingin mencari solusi puzzle dengan metode DFS?", "Depth First Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if(DlgRes == DialogResult.Yes)
        {
          // Rev 1.0.1 inisialisasi Ms
          TransferToMatrix(ref Ms, 0);
          
          // Initialize Matrix
          TransferToMatrix(ref MsCur, 0);
          TransferToMatrix(ref MsFin, 1);
          // Ms, MsCur and MsFin are read from the grids first; DFS_Processing later builds its
          // search from Ms.
          if(MsCur == MsFin)
          {
            MessageBox.Show("Puzzle awal dan puzzle akhir sama.\r\nPencarian hanya dapat dilakukan jika puzzle awal dan akhir berbeda.", "Depth First Search", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            // Mengelola form dan permintaan dimensi oleh user
            ShowFormRequest(1);
          }// End if MsCur == MsFin
        }// End if DlgRes == DialogResult.Yes
      }// End else
    }

    private void depthFirstSearchToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      if(IsThisPuzzleFinish(0) == false || IsThisPuzzleFinish(1) == false)
      {
        System.Windows.Forms.MessageBox.Show("Pencarian solusi puzzle dengan metode DFS hanya dapat dilakukan jika puzzle awal dan puzzle akhir telah selesai dibentuk.", "Depth First Search", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        DialogResult DlgRes = System.Windows.Forms.MessageBox.Show("Apakah Anda ingin mencari solusi puzzle dengan metode DFS?", "Depth First Search", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if(DlgRes == DialogResult.Yes)
        {
          // Rev 1.0.1 inisialisasi Ms
          TransferToMatrix(ref Ms, 0);

          // Initialize Matrix
          TransferToMatrix(ref MsCur, 0);
          TransferToMatrix(ref MsFin, 1);
          if(MsCur == MsFin)
          {
            MessageBox.Show("Puzzle awal dan puzzle akhir sama.\r\nPencarian hanya dapat dilakukan jika puzzle awal dan akhir berbeda.", "Depth First Search", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            // Mengelola form dan permintaan dimensi oleh user
            ShowFormRequest(1);
          }// End if MsCur == MsFin
        }// End if DlgRes == DialogResult.Yes
      }// End else
    }
    
    /// <summary>
    /// Builds the DFS search with the requested depth and, if that succeeds, enables Start for DFS
    /// playback.
    /// </summary>
    public void DFS_Processing(Int32 kedalaman)
    {
      // Becomes true only after ProsesDFS is built; Start is enabled only then.
      Boolean statinit = false;
      try
      {
        PleaseWaitLoading(true);
        
        // Inisialisasi proses
        dfs = new ProsesDFS(Ms, MsFin, kedalaman);
        
        // Transfer nilai kedalaman pencarian
        DepthDFS = kedalaman;
        // Kept so each Start can create a new search at the same depth.
        statinit = true;
        
        // Give the completed initialization message
        MessageBox.Show("Inisialisasi proses telah selesai.\nTekan tombol START untuk memulai pencarian DFS.", "Depth First Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      catch(Exception ex)
      {
        LastException = ex.ToString();
        MessageBox.Show("Terjadi kegagalan ketika proses DFS dilakukan.", "Depth First Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // The reset always runs, so a failure leaves the editing layout.
        InitializeNormalControls();
        if(statinit == true)
        {
          // Start, Stop and the DFS method are set after the reset, which would otherwise clear
          // them.
          buttStartPause.Enabled = true;
          buttStartPause.Text = "Start";
          buttStop.Enabled = true;
          MetodePencarianSolusi = 1;
          comboBoxDimensi.Enabled = false;
        }
        
        PleaseWaitLoading(false);
      }
    }
    
    /// <summary>
    /// Runs one DFS step per idle tick and animates it; when the search ends, it reports the step
    /// count and restores the start puzzle.
    /// </summary>
    private void DFS_Timer_Tick(object sender, System.EventArgs e)
    {
      // Steps continue until BergerakDFS sets berakhir.
      if(berakhir == false)
      {
        // A new step starts only after the previous tile has arrived.
        if(BrickTimer.Enabled == false)
        {
          // Moving animation
          AllowMove = true;
          
          // Kerjakan DFS
          dfs.BergerakDFS(ref status_backtrack, ref berakhir, ref arahnya, ref solusi_ketemu);
          
          // Pemindahan arah
          MoveType = arahnya;
          
          // Flag back track
          if(status_backtrack == true)
          {
            // Backtracking turns the panel red and removes the last listed step.
            PanelMatrixKiri.BackColor = System.Drawing.Color.Red;
            // Solusi Disp
            if(listForm.ListLangkah.Items.Count > 0)
              listForm.ListLangkah.Items.RemoveAt(listForm.ListLangkah.Items.Count - 1);
          }
          else
          {
            // A forward step restores the normal background and adds a list line.
            PanelMatrixKiri.BackColor = System.Drawing.SystemColors.Control;
            // Solusi Disp
            AddMoveStatus(MoveType);
          }
          
          // Disable controls
          buttClearAkhir.Enabled = false;
          buttClearAwal.Enabled = false;
          buttRandAkhir.Enabled = false;
          buttRandAwal.Enabled = false;
          FillButtKiri.Enabled = false;
          FillButtKanan.Enabled = false;
          
          // Every animated step counts, backtracks included.
          LatestStepCount = LatestStepCount + 1;
          // BrickTimer animates the chosen move and stops when done.
          BrickTimer.Start();
        }
      }
      else if(BrickTimer.Enabled == false)
      {
        // Search finished and the last move has arrived: playback ends.
        DFS_Timer.Stop();
        AllowMove = false;
        buttStartPause.Text = "Start";
        
        // Revert color
        PanelMatrixKiri.BackColor = System.Drawing.SystemColors.Control;
        
        // Menampilkan animasi berhenti
        String Str;
        if(solusi_ketemu)
        {
          // The reported total is LatestStepCount, which includes backtracking.
          Str = "Solusi ditemukan.\r\nJumlah total langkah: " + LatestStepCount.ToString() + " langkah     ";
        }
        else
        {
          Str = "Solusi tidak ditemukan.";
        }
        DialogResult r = MessageBox.Show(Str, "Depth First Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        // After the message, the left grid returns to the start puzzle for editing.
        if(r == DialogResult.OK)
        {
          // Views
          CreateConditionPuzzleFromMatrix(MsCur, 0);
          
          // Enabling keyboard
          PanelMatrixKanan.Enabled = true;
          panelUbinKanan.Enabled = true;
          PanelMatrixKiri.Enabled = true;
          panelUbinKiri.Enabled = true;
          buttClearAkhir.Enabled = true;
          buttClearAwal.Enabled = true;
          buttRandAkhir.Enabled = true;
          buttRandAwal.Enabled = true;
          FillButtKiri.Enabled = true;
          FillButtKanan.Enabled = true;

          // Re-activate listForm
          listForm.Activate();
        }
      }
    }
    
    /// <summary>
    /// Toggles the step list, placing it 100 pixels right of and 50 above the goal grid's position
    /// converted to screen coordinates.
    /// </summary>
    private void buttLihFormLangkah_Click(object sender, System.EventArgs e)
    {
      if(listForm.Visible == false)
      {
        // PointToScreen of the panel location gives the anchor for the list form.
        listForm.Location = new Point(this.PointToScreen(PanelMatrixKanan.Location).X + 100, this.PointToScreen(PanelMatrixKanan.Location).Y - 50);
        listForm.Show();
        listForm.Activate();
      }
      else
      {
        listForm.Hide();
      }
    }

    private void daftarLangkahToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      if(listForm.Visible == false)
      {
        listForm.Location = new Point(this.PointToScreen(PanelMatrixKanan.Location).X + 100, this.PointToScreen(PanelMatrixKanan.Location).Y - 50);
        listForm.Show();
        listForm.Activate();
      }
      else
      {
        listForm.Hide();
      }
    }
    
    /// <summary>
    /// Shows the "Perihal" form and disables this one; Boss gives that form a reference back here.
    /// </summary>
    private void perihalToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      this.Enabled = false;
      formPerihal.Boss = this;
      formPerihal.Show();
      formPerihal.Activate();
    }

    /// <summary>
    /// The "Pedoman" form is shown without disabling the main form.
    /// </summary>
    private void pedomanToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
      formPedoman.Show();
      formPedoman.Activate();
    }
    
  }//End of form
}//End of Namespace
