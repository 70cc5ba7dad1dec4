namespace StudyPartner2
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtContent;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.Button btnAddBook;
        private System.Windows.Forms.Button btAddPage;
        private System.Windows.Forms.Button btInsertPage;
        private System.Windows.Forms.Button btRemovePage;
        private System.Windows.Forms.Button btRemoveBook;
        private System.Windows.Forms.Button btRenameBook;
        private System.Windows.Forms.TextBox txBookName;
        private System.Windows.Forms.ContextMenuStrip cmsBookShelf;
        private System.Windows.Forms.ToolStripMenuItem menuAddBook;
        private System.Windows.Forms.ToolStripMenuItem menuDeleteBook;
        private System.Windows.Forms.ContextMenuStrip cmsBook;
        private System.Windows.Forms.ToolStripMenuItem menuAddPage;
        private System.Windows.Forms.ToolStripMenuItem menuInsertPage;
        private System.Windows.Forms.ToolStripMenuItem menuRemovePage;
        private System.Windows.Forms.MenuStrip ms;
        private System.Windows.Forms.ToolStripMenuItem menuBook;
        private System.Windows.Forms.ToolStripMenuItem menuFont;
        private System.Windows.Forms.FontDialog dlgFont;
        private System.Windows.Forms.ToolStripMenuItem menuMoji;
        private System.Windows.Forms.ToolStripMenuItem menuMojiColor;
        private System.Windows.Forms.ColorDialog dlgColor;
        private System.Windows.Forms.ToolStripMenuItem menuMojiBackColor;
        private System.Windows.Forms.ColorDialog dlgBackColor;
        private System.Windows.Forms.ToolStripMenuItem menuClearSheet;
        private System.Windows.Forms.ToolStripMenuItem menuRedSheet;
        private System.Windows.Forms.ToolStripMenuItem menuGreenSheet;
        private System.Windows.Forms.ToolStripMenuItem menuBlueSheet;
        private System.Windows.Forms.ToolStripMenuItem menuWhiteSheet;
        private System.Windows.Forms.ToolStripMenuItem menuInsert;
        private System.Windows.Forms.ToolStripMenuItem menuInsertPicture;
        private System.Windows.Forms.ToolStrip tsStrip;
        private System.Windows.Forms.ToolStripButton btnFont;
        private System.Windows.Forms.ToolStripButton btnColor;
        private System.Windows.Forms.ToolStripButton btnBackColor;
        private System.Windows.Forms.ToolStripButton btLeft;
        private System.Windows.Forms.ToolStripButton btCenter;
        private System.Windows.Forms.ToolStripButton btRight;
        private System.Windows.Forms.ToolStripButton btRegular;
        private System.Windows.Forms.ToolStripButton btBold;
        private System.Windows.Forms.ToolStripButton btItalic;
        private System.Windows.Forms.ToolStripButton btUnderline;
        private System.Windows.Forms.ToolStripButton btStrikeout;
        private System.Windows.Forms.ToolStripButton btKajougaki;
        private System.Windows.Forms.ToolStripButton btInsertPicture;
        private System.Windows.Forms.ToolStripButton btRedSheet;
        private System.Windows.Forms.ToolStripButton btGreenSheet;
        private System.Windows.Forms.ToolStripButton btBlueSheet;
        private System.Windows.Forms.ToolStripButton btWhiteSheet;
        private System.Windows.Forms.ToolStripTextBox txSearch;
        private System.Windows.Forms.ToolStripButton btSearch;
        private System.Windows.Forms.ToolStripMenuItem menuSearch;
        private System.Windows.Forms.ToolStripMenuItem menuDictionary;
        private System.Windows.Forms.ToolStripMenuItem menuHyakkajiten;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuVersionInfo;
        private System.Windows.Forms.ToolStripMenuItem menuBookUp;
        private System.Windows.Forms.ToolStripMenuItem menuBookDown;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuAI;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuCopy;
        private System.Windows.Forms.ToolStripMenuItem menuPaste;
        private System.Windows.Forms.ToolStripMenuItem menuCut;
        private System.Windows.Forms.ToolStripMenuItem menuSettei;
        private System.Windows.Forms.ToolStripMenuItem menuSetFont;
        private System.Windows.Forms.ToolStripLabel lblTime;
        private System.Windows.Forms.Timer timTimer;
        private System.Windows.Forms.ToolStripButton timer50;
        private System.Windows.Forms.ToolStripButton timer10;
        private System.Windows.Forms.ToolStripProgressBar prgBar;
        private System.Windows.Forms.Timer timTimer50;
        private System.Windows.Forms.ToolStripButton btnStop;
        private System.Windows.Forms.Timer timTimer10;
        private System.Windows.Forms.ToolStripMenuItem menuNext;
        private System.Windows.Forms.ToolStripMenuItem menuBack;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.SplitContainer spcMain;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.RichTextBox rtTitle;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.RichTextBox rtMemo;
        private System.Windows.Forms.RichTextBox rtMark;
        private System.Windows.Forms.HScrollBar hsBar;
        private System.Windows.Forms.TreeView tvBookShelf;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.Button btnPreviousPage;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.ToolStripMenuItem 本の追加AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 本の削除RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 本のタイトル変更EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上へUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下へDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuRevival;
        private System.Windows.Forms.ToolStripMenuItem 本のタイトル変更EToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 頁の操作PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 次頁NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 前頁BToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 頁追加AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 頁挿入IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 頁削除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 地図MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 切り取りXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 計算機CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 計算機CToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton BtnGoNext;
        private System.Windows.Forms.ToolStripButton BtnGoPrevious;
        private System.Windows.Forms.SplitContainer spcBooksCalendar;
        private System.Windows.Forms.MonthCalendar mcCalendar;
        private System.Windows.Forms.ToolStripMenuItem mnu計算機;
        private System.Windows.Forms.ToolStripMenuItem mnu乗換案内;
        private System.Windows.Forms.ToolStripMenuItem menuCaltenex;
        private System.Windows.Forms.Panel plChecker;
        private System.Windows.Forms.CheckBox cb２か月;
        private System.Windows.Forms.CheckBox cb１か月;
        private System.Windows.Forms.CheckBox cb２週間;
        private System.Windows.Forms.CheckBox cb１週間;
        private System.Windows.Forms.CheckBox cb２日目;
        private System.Windows.Forms.CheckBox cb１日目;
        private System.Windows.Forms.SplitContainer spcContent;
        private System.Windows.Forms.Label lblChecker;
        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.ToolStripMenuItem mnuグーグルマップ;
        private System.Windows.Forms.SplitContainer spcBookShelf;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUP;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.cmsBook = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuNext = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuAddPage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsertPage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRemovePage = new System.Windows.Forms.ToolStripMenuItem();
            this.rtContent = new System.Windows.Forms.RichTextBox();
            this.lblPage = new System.Windows.Forms.Label();
            this.btnAddBook = new System.Windows.Forms.Button();
            this.btAddPage = new System.Windows.Forms.Button();
            this.btInsertPage = new System.Windows.Forms.Button();
            this.btRemovePage = new System.Windows.Forms.Button();
            this.btRemoveBook = new System.Windows.Forms.Button();
            this.btRenameBook = new System.Windows.Forms.Button();
            this.txBookName = new System.Windows.Forms.TextBox();
            this.cmsBookShelf = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuAddBook = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDeleteBook = new System.Windows.Forms.ToolStripMenuItem();
            this.本のタイトル変更EToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuBookUp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBookDown = new System.Windows.Forms.ToolStripMenuItem();
            this.ms = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRevival = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.切り取りXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBook = new System.Windows.Forms.ToolStripMenuItem();
            this.本の追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.本の削除RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.本のタイトル変更EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.上へUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下へDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.頁の操作PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.次頁NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前頁BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.頁追加AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.頁挿入IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.頁削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFont = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMoji = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMojiColor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMojiBackColor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.menuInsertPicture = new System.Windows.Forms.ToolStripMenuItem();
            this.menuClearSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRedSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGreenSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBlueSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuWhiteSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSettei = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSetFont = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHyakkajiten = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAI = new System.Windows.Forms.ToolStripMenuItem();
            this.計算機CToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu計算機 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu乗換案内 = new System.Windows.Forms.ToolStripMenuItem();
            this.地図MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuグーグルマップ = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVersionInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCaltenex = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgFont = new System.Windows.Forms.FontDialog();
            this.dlgColor = new System.Windows.Forms.ColorDialog();
            this.dlgBackColor = new System.Windows.Forms.ColorDialog();
            this.tsStrip = new System.Windows.Forms.ToolStrip();
            this.BtnGoNext = new System.Windows.Forms.ToolStripButton();
            this.BtnGoPrevious = new System.Windows.Forms.ToolStripButton();
            this.btnFont = new System.Windows.Forms.ToolStripButton();
            this.btnColor = new System.Windows.Forms.ToolStripButton();
            this.btnBackColor = new System.Windows.Forms.ToolStripButton();
            this.btLeft = new System.Windows.Forms.ToolStripButton();
            this.btCenter = new System.Windows.Forms.ToolStripButton();
            this.btRight = new System.Windows.Forms.ToolStripButton();
            this.btRegular = new System.Windows.Forms.ToolStripButton();
            this.btBold = new System.Windows.Forms.ToolStripButton();
            this.btItalic = new System.Windows.Forms.ToolStripButton();
            this.btUnderline = new System.Windows.Forms.ToolStripButton();
            this.btStrikeout = new System.Windows.Forms.ToolStripButton();
            this.btKajougaki = new System.Windows.Forms.ToolStripButton();
            this.btInsertPicture = new System.Windows.Forms.ToolStripButton();
            this.btRedSheet = new System.Windows.Forms.ToolStripButton();
            this.btGreenSheet = new System.Windows.Forms.ToolStripButton();
            this.btBlueSheet = new System.Windows.Forms.ToolStripButton();
            this.btWhiteSheet = new System.Windows.Forms.ToolStripButton();
            this.txSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btSearch = new System.Windows.Forms.ToolStripButton();
            this.timer50 = new System.Windows.Forms.ToolStripButton();
            this.timer10 = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            this.prgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblTime = new System.Windows.Forms.ToolStripLabel();
            this.timTimer = new System.Windows.Forms.Timer(this.components);
            this.timTimer50 = new System.Windows.Forms.Timer(this.components);
            this.timTimer10 = new System.Windows.Forms.Timer(this.components);
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.spcBooksCalendar = new System.Windows.Forms.SplitContainer();
            this.spcBookShelf = new System.Windows.Forms.SplitContainer();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUP = new System.Windows.Forms.Button();
            this.tvBookShelf = new System.Windows.Forms.TreeView();
            this.mcCalendar = new System.Windows.Forms.MonthCalendar();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.rtTitle = new System.Windows.Forms.RichTextBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.spcContent = new System.Windows.Forms.SplitContainer();
            this.plChecker = new System.Windows.Forms.Panel();
            this.lblChecker = new System.Windows.Forms.Label();
            this.cb２か月 = new System.Windows.Forms.CheckBox();
            this.cb１か月 = new System.Windows.Forms.CheckBox();
            this.cb２週間 = new System.Windows.Forms.CheckBox();
            this.cb１週間 = new System.Windows.Forms.CheckBox();
            this.cb２日目 = new System.Windows.Forms.CheckBox();
            this.cb１日目 = new System.Windows.Forms.CheckBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.rtMemo = new System.Windows.Forms.RichTextBox();
            this.rtMark = new System.Windows.Forms.RichTextBox();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.btnPreviousPage = new System.Windows.Forms.Button();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.hsBar = new System.Windows.Forms.HScrollBar();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.計算機CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmsBook.SuspendLayout();
            this.cmsBookShelf.SuspendLayout();
            this.ms.SuspendLayout();
            this.tsStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcBooksCalendar)).BeginInit();
            this.spcBooksCalendar.Panel1.SuspendLayout();
            this.spcBooksCalendar.Panel2.SuspendLayout();
            this.spcBooksCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcBookShelf)).BeginInit();
            this.spcBookShelf.Panel1.SuspendLayout();
            this.spcBookShelf.Panel2.SuspendLayout();
            this.spcBookShelf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcContent)).BeginInit();
            this.spcContent.Panel1.SuspendLayout();
            this.spcContent.Panel2.SuspendLayout();
            this.spcContent.SuspendLayout();
            this.plChecker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.SuspendLayout();
            //
            // cmsBook
            //
            this.cmsBook.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsBook.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNext,
            this.menuBack,
            this.toolStripMenuItem3,
            this.menuCut,
            this.menuCopy,
            this.menuPaste,
            this.toolStripMenuItem2,
            this.menuAddPage,
            this.menuInsertPage,
            this.menuRemovePage});
            this.cmsBook.Name = "cmsBook";
            this.cmsBook.Size = new System.Drawing.Size(131, 192);
            this.menuNext.Name = "menuNext";
            this.menuNext.Size = new System.Drawing.Size(130, 22);
            this.menuNext.Text = "次頁(&N)";
            this.menuNext.Click += new System.EventHandler(this.menuNext_Click);
            this.menuBack.Name = "menuBack";
            this.menuBack.Size = new System.Drawing.Size(130, 22);
            this.menuBack.Text = "前頁(&B)";
            this.menuBack.Click += new System.EventHandler(this.menuBack_Click);
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(127, 6);
            this.menuCut.Name = "menuCut";
            this.menuCut.Size = new System.Drawing.Size(130, 22);
            this.menuCut.Text = "切り取り(&T)";
            this.menuCut.Click += new System.EventHandler(this.menuCut_Click);
            this.menuCopy.Name = "menuCopy";
            this.menuCopy.Size = new System.Drawing.Size(130, 22);
            this.menuCopy.Text = "コピー(&C)";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            this.menuPaste.Name = "menuPaste";
            this.menuPaste.Size = new System.Drawing.Size(130, 22);
            this.menuPaste.Text = "貼り付け(&P)";
            this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
            this.toolStripMenuItem2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(127, 6);
            this.menuAddPage.Name = "menuAddPage";
            this.menuAddPage.Size = new System.Drawing.Size(130, 22);
            this.menuAddPage.Text = "頁追加(&A)";
            this.menuAddPage.ToolTipText = "頁追加";
            this.menuAddPage.Click += new System.EventHandler(this.btAddPage_Click);
            this.menuInsertPage.Name = "menuInsertPage";
            this.menuInsertPage.Size = new System.Drawing.Size(130, 22);
            this.menuInsertPage.Text = "頁挿入(&I)";
            this.menuInsertPage.ToolTipText = "頁挿入";
            this.menuInsertPage.Click += new System.EventHandler(this.btInsertPage_Click);
            this.menuRemovePage.Name = "menuRemovePage";
            this.menuRemovePage.Size = new System.Drawing.Size(130, 22);
            this.menuRemovePage.Text = "頁削除(&R)";
            this.menuRemovePage.ToolTipText = "頁削除";
            this.menuRemovePage.Click += new System.EventHandler(this.btRemovePage_Click);
            //
            // rtContent
            //
            this.rtContent.ContextMenuStrip = this.cmsBook;
            this.rtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtContent.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rtContent.Location = new System.Drawing.Point(0, 0);
            this.rtContent.Name = "rtContent";
            this.rtContent.Size = new System.Drawing.Size(458, 243);
            this.rtContent.TabIndex = 0;
            this.rtContent.Text = "";
            this.rtContent.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtContent_LinkClicked);
            this.rtContent.TextChanged += new System.EventHandler(this.rtContent_TextChanged);
            this.rtContent.Enter += new System.EventHandler(this.rtContent_Enter);
            this.rtContent.Leave += new System.EventHandler(this.rtContent_Leave);
            //
            // lblPage
            //
            this.lblPage.AutoSize = true;
            this.lblPage.BackColor = System.Drawing.SystemColors.Control;
            this.lblPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPage.Location = new System.Drawing.Point(0, 0);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(17, 12);
            this.lblPage.TabIndex = 6;
            this.lblPage.Text = "頁";
            //
            // 非表示のボタン群
            //
            this.btnAddBook.Location = new System.Drawing.Point(21, 302);
            this.btnAddBook.Name = "btnAddBook";
            this.btnAddBook.Size = new System.Drawing.Size(122, 34);
            this.btnAddBook.TabIndex = 4;
            this.btnAddBook.Text = "本追加";
            this.btnAddBook.UseVisualStyleBackColor = true;
            this.btnAddBook.Visible = false;
            this.btnAddBook.Click += new System.EventHandler(this.btnAddBook_Click);
            this.btAddPage.Location = new System.Drawing.Point(21, 419);
            this.btAddPage.Name = "btAddPage";
            this.btAddPage.Size = new System.Drawing.Size(122, 34);
            this.btAddPage.TabIndex = 7;
            this.btAddPage.Text = "頁追加";
            this.btAddPage.UseVisualStyleBackColor = true;
            this.btAddPage.Visible = false;
            this.btAddPage.Click += new System.EventHandler(this.btAddPage_Click);
            this.btInsertPage.Location = new System.Drawing.Point(21, 458);
            this.btInsertPage.Name = "btInsertPage";
            this.btInsertPage.Size = new System.Drawing.Size(122, 34);
            this.btInsertPage.TabIndex = 8;
            this.btInsertPage.Text = "頁挿入";
            this.btInsertPage.UseVisualStyleBackColor = true;
            this.btInsertPage.Visible = false;
            this.btInsertPage.Click += new System.EventHandler(this.btInsertPage_Click);
            this.btRemovePage.Location = new System.Drawing.Point(21, 497);
            this.btRemovePage.Name = "btRemovePage";
            this.btRemovePage.Size = new System.Drawing.Size(122, 34);
            this.btRemovePage.TabIndex = 9;
            this.btRemovePage.Text = "頁削除";
            this.btRemovePage.UseVisualStyleBackColor = true;
            this.btRemovePage.Visible = false;
            this.btRemovePage.Click += new System.EventHandler(this.btRemovePage_Click);
            this.btRemoveBook.Location = new System.Drawing.Point(21, 380);
            this.btRemoveBook.Name = "btRemoveBook";
            this.btRemoveBook.Size = new System.Drawing.Size(122, 34);
            this.btRemoveBook.TabIndex = 6;
            this.btRemoveBook.Text = "本削除";
            this.btRemoveBook.UseVisualStyleBackColor = true;
            this.btRemoveBook.Visible = false;
            this.btRemoveBook.Click += new System.EventHandler(this.btRemoveBook_Click);
            this.btRenameBook.Location = new System.Drawing.Point(21, 341);
            this.btRenameBook.Name = "btRenameBook";
            this.btRenameBook.Size = new System.Drawing.Size(122, 34);
            this.btRenameBook.TabIndex = 5;
            this.btRenameBook.Text = "本の名前変更";
            this.btRenameBook.UseVisualStyleBackColor = true;
            this.btRenameBook.Visible = false;
            this.btRenameBook.Click += new System.EventHandler(this.btRenameBook_Click);
            this.txBookName.Location = new System.Drawing.Point(21, 277);
            this.txBookName.Name = "txBookName";
            this.txBookName.Size = new System.Drawing.Size(122, 19);
            this.txBookName.TabIndex = 3;
            this.txBookName.Visible = false;
            //
            // cmsBookShelf
            //
            this.cmsBookShelf.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsBookShelf.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddBook,
            this.menuDeleteBook,
            this.本のタイトル変更EToolStripMenuItem1,
            this.toolStripMenuItem1,
            this.menuBookUp,
            this.menuBookDown});
            this.cmsBookShelf.Name = "cmsBookShelf";
            this.cmsBookShelf.Size = new System.Drawing.Size(171, 120);
            this.menuAddBook.Name = "menuAddBook";
            this.menuAddBook.Size = new System.Drawing.Size(170, 22);
            this.menuAddBook.Text = "本の追加(&A)";
            this.menuAddBook.ToolTipText = "本の追加";
            this.menuAddBook.Click += new System.EventHandler(this.btnAddBook_Click);
            this.menuDeleteBook.Name = "menuDeleteBook";
            this.menuDeleteBook.Size = new System.Drawing.Size(170, 22);
            this.menuDeleteBook.Text = "本の削除(&R)";
            this.menuDeleteBook.ToolTipText = "本の削除";
            this.menuDeleteBook.Click += new System.EventHandler(this.btRemoveBook_Click);
            this.本のタイトル変更EToolStripMenuItem1.Name = "本のタイトル変更EToolStripMenuItem1";
            this.本のタイトル変更EToolStripMenuItem1.Size = new System.Drawing.Size(170, 22);
            this.本のタイトル変更EToolStripMenuItem1.Text = "本のタイトル変更(&E)";
            this.本のタイトル変更EToolStripMenuItem1.Click += new System.EventHandler(this.本のタイトル変更EToolStripMenuItem1_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 6);
            this.menuBookUp.Name = "menuBookUp";
            this.menuBookUp.Size = new System.Drawing.Size(170, 22);
            this.menuBookUp.Text = "上へ(&U)";
            this.menuBookUp.Click += new System.EventHandler(this.menuBookUp_Click);
            this.menuBookDown.Name = "menuBookDown";
            this.menuBookDown.Size = new System.Drawing.Size(170, 22);
            this.menuBookDown.Text = "下へ(&D)";
            this.menuBookDown.Click += new System.EventHandler(this.menuBookDown_Click);
            //
            // ms
            //
            this.ms.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.menuBook,
            this.頁の操作PToolStripMenuItem,
            this.menuFont,
            this.menuInsert,
            this.menuClearSheet,
            this.menuSearch,
            this.menuSettei,
            this.menuDictionary,
            this.計算機CToolStripMenuItem1,
            this.地図MToolStripMenuItem,
            this.menuHelp});
            this.ms.Location = new System.Drawing.Point(0, 0);
            this.ms.Name = "ms";
            this.ms.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.ms.Size = new System.Drawing.Size(873, 24);
            this.ms.TabIndex = 0;
            this.ms.Text = "menuStrip1";
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRevival,
            this.menuExit});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            this.menuRevival.Name = "menuRevival";
            this.menuRevival.Size = new System.Drawing.Size(180, 22);
            this.menuRevival.Text = "保存本文の一覧(&R)";
            this.menuRevival.Click += new System.EventHandler(this.menuRevival_Click);
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(113, 22);
            this.menuExit.Text = "終了(&X)";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.切り取りXToolStripMenuItem,
            this.コピーCToolStripMenuItem,
            this.貼り付けPToolStripMenuItem});
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            this.切り取りXToolStripMenuItem.Name = "切り取りXToolStripMenuItem";
            this.切り取りXToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.切り取りXToolStripMenuItem.Text = "切り取り(&T)";
            this.切り取りXToolStripMenuItem.Click += new System.EventHandler(this.切り取りXToolStripMenuItem_Click);
            this.コピーCToolStripMenuItem.Name = "コピーCToolStripMenuItem";
            this.コピーCToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.コピーCToolStripMenuItem.Text = "コピー(&C)";
            this.コピーCToolStripMenuItem.Click += new System.EventHandler(this.コピーCToolStripMenuItem_Click);
            this.貼り付けPToolStripMenuItem.Name = "貼り付けPToolStripMenuItem";
            this.貼り付けPToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.貼り付けPToolStripMenuItem.Text = "貼り付け(&P)";
            this.貼り付けPToolStripMenuItem.Click += new System.EventHandler(this.貼り付けPToolStripMenuItem_Click);
            this.menuBook.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本の追加AToolStripMenuItem,
            this.本の削除RToolStripMenuItem,
            this.本のタイトル変更EToolStripMenuItem,
            this.toolStripMenuItem5,
            this.上へUToolStripMenuItem,
            this.下へDToolStripMenuItem});
            this.menuBook.Name = "menuBook";
            this.menuBook.Size = new System.Drawing.Size(80, 20);
            this.menuBook.Text = "本の操作(&B)";
            this.本の追加AToolStripMenuItem.Name = "本の追加AToolStripMenuItem";
            this.本の追加AToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.本の追加AToolStripMenuItem.Text = "本の追加(&A)";
            this.本の追加AToolStripMenuItem.Click += new System.EventHandler(this.btnAddBook_Click);
            this.本の削除RToolStripMenuItem.Name = "本の削除RToolStripMenuItem";
            this.本の削除RToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.本の削除RToolStripMenuItem.Text = "本の削除(&R)";
            this.本の削除RToolStripMenuItem.Click += new System.EventHandler(this.btRemoveBook_Click);
            this.本のタイトル変更EToolStripMenuItem.Name = "本のタイトル変更EToolStripMenuItem";
            this.本のタイトル変更EToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.本のタイトル変更EToolStripMenuItem.Text = "本のタイトル変更(&E)";
            this.本のタイトル変更EToolStripMenuItem.Click += new System.EventHandler(this.btRenameBook_Click);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(167, 6);
            this.上へUToolStripMenuItem.Name = "上へUToolStripMenuItem";
            this.上へUToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.上へUToolStripMenuItem.Text = "上へ(&U)";
            this.上へUToolStripMenuItem.Click += new System.EventHandler(this.上へUToolStripMenuItem_Click);
            this.下へDToolStripMenuItem.Name = "下へDToolStripMenuItem";
            this.下へDToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.下へDToolStripMenuItem.Text = "下へ(&D)";
            this.下へDToolStripMenuItem.Click += new System.EventHandler(this.下へDToolStripMenuItem_Click);
            this.頁の操作PToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.次頁NToolStripMenuItem,
            this.前頁BToolStripMenuItem,
            this.toolStripMenuItem4,
            this.頁追加AToolStripMenuItem,
            this.頁挿入IToolStripMenuItem,
            this.頁削除DToolStripMenuItem});
            this.頁の操作PToolStripMenuItem.Name = "頁の操作PToolStripMenuItem";
            this.頁の操作PToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.頁の操作PToolStripMenuItem.Text = "頁の操作(&P)";
            this.次頁NToolStripMenuItem.Name = "次頁NToolStripMenuItem";
            this.次頁NToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.次頁NToolStripMenuItem.Text = "次頁(&N)";
            this.次頁NToolStripMenuItem.Click += new System.EventHandler(this.次頁NToolStripMenuItem_Click);
            this.前頁BToolStripMenuItem.Name = "前頁BToolStripMenuItem";
            this.前頁BToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.前頁BToolStripMenuItem.Text = "前頁(&B)";
            this.前頁BToolStripMenuItem.Click += new System.EventHandler(this.前頁BToolStripMenuItem_Click);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(123, 6);
            this.頁追加AToolStripMenuItem.Name = "頁追加AToolStripMenuItem";
            this.頁追加AToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.頁追加AToolStripMenuItem.Text = "頁追加(&A)";
            this.頁追加AToolStripMenuItem.Click += new System.EventHandler(this.btAddPage_Click);
            this.頁挿入IToolStripMenuItem.Name = "頁挿入IToolStripMenuItem";
            this.頁挿入IToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.頁挿入IToolStripMenuItem.Text = "頁挿入(&I)";
            this.頁挿入IToolStripMenuItem.Click += new System.EventHandler(this.btInsertPage_Click);
            this.頁削除DToolStripMenuItem.Name = "頁削除DToolStripMenuItem";
            this.頁削除DToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.頁削除DToolStripMenuItem.Text = "頁削除(&D)";
            this.頁削除DToolStripMenuItem.Click += new System.EventHandler(this.btRemovePage_Click);
            this.menuFont.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuMoji,
            this.menuMojiColor,
            this.menuMojiBackColor});
            this.menuFont.Name = "menuFont";
            this.menuFont.Size = new System.Drawing.Size(66, 20);
            this.menuFont.Text = "フォント(&F)";
            this.menuMoji.Name = "menuMoji";
            this.menuMoji.Size = new System.Drawing.Size(146, 22);
            this.menuMoji.Text = "文字の種類(&F)";
            this.menuMoji.Click += new System.EventHandler(this.menuMoji_Click);
            this.menuMojiColor.Name = "menuMojiColor";
            this.menuMojiColor.Size = new System.Drawing.Size(146, 22);
            this.menuMojiColor.Text = "文字の色(&C)";
            this.menuMojiColor.Click += new System.EventHandler(this.menuMojiColor_Click);
            this.menuMojiBackColor.Name = "menuMojiBackColor";
            this.menuMojiBackColor.Size = new System.Drawing.Size(146, 22);
            this.menuMojiBackColor.Text = "蛍光ペン(&K)";
            this.menuMojiBackColor.Click += new System.EventHandler(this.menuMojiBackColor_Click);
            this.menuInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuInsertPicture});
            this.menuInsert.Name = "menuInsert";
            this.menuInsert.Size = new System.Drawing.Size(54, 20);
            this.menuInsert.Text = "挿入(&I)";
            this.menuInsertPicture.Name = "menuInsertPicture";
            this.menuInsertPicture.Size = new System.Drawing.Size(113, 22);
            this.menuInsertPicture.Text = "画像(&P)";
            this.menuInsertPicture.Click += new System.EventHandler(this.menuInsertPicture_Click);
            this.menuClearSheet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRedSheet,
            this.menuGreenSheet,
            this.menuBlueSheet,
            this.menuWhiteSheet});
            this.menuClearSheet.Name = "menuClearSheet";
            this.menuClearSheet.Size = new System.Drawing.Size(83, 20);
            this.menuClearSheet.Text = "透明シート(&S)";
            this.menuRedSheet.Name = "menuRedSheet";
            this.menuRedSheet.Size = new System.Drawing.Size(174, 22);
            this.menuRedSheet.Text = "赤の透明シート(&R)";
            this.menuRedSheet.Click += new System.EventHandler(this.menuRedSheet_Click);
            this.menuGreenSheet.Name = "menuGreenSheet";
            this.menuGreenSheet.Size = new System.Drawing.Size(174, 22);
            this.menuGreenSheet.Text = "緑の透明シート(&G)";
            this.menuGreenSheet.Click += new System.EventHandler(this.menuGreenSheet_Click);
            this.menuBlueSheet.Name = "menuBlueSheet";
            this.menuBlueSheet.Size = new System.Drawing.Size(174, 22);
            this.menuBlueSheet.Text = "青の透明シート(&B)";
            this.menuBlueSheet.Click += new System.EventHandler(this.menuBlueSheet_Click);
            this.menuWhiteSheet.Name = "menuWhiteSheet";
            this.menuWhiteSheet.Size = new System.Drawing.Size(174, 22);
            this.menuWhiteSheet.Text = "透明シートを外す(&W)";
            this.menuWhiteSheet.Click += new System.EventHandler(this.menuWhiteSheet_Click);
            this.menuSearch.Name = "menuSearch";
            this.menuSearch.Size = new System.Drawing.Size(57, 20);
            this.menuSearch.Text = "検索(&S)";
            this.menuSearch.Click += new System.EventHandler(this.btSearch_Click);
            this.menuSettei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSetFont});
            this.menuSettei.Name = "menuSettei";
            this.menuSettei.Size = new System.Drawing.Size(58, 20);
            this.menuSettei.Text = "設定(&K)";
            this.menuSetFont.Name = "menuSetFont";
            this.menuSetFont.Size = new System.Drawing.Size(184, 22);
            this.menuSetFont.Text = "各枠文字基本設定(&F)";
            this.menuSetFont.Click += new System.EventHandler(this.menuSetFont_Click);
            this.menuDictionary.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHyakkajiten,
            this.menuAI});
            this.menuDictionary.Name = "menuDictionary";
            this.menuDictionary.Size = new System.Drawing.Size(59, 20);
            this.menuDictionary.Text = "辞書(&D)";
            this.menuHyakkajiten.Name = "menuHyakkajiten";
            this.menuHyakkajiten.Size = new System.Drawing.Size(139, 22);
            this.menuHyakkajiten.Text = "百科事典(&H)";
            this.menuHyakkajiten.Click += new System.EventHandler(this.menuHyakkajiten_Click);
            this.menuAI.Name = "menuAI";
            this.menuAI.Size = new System.Drawing.Size(139, 22);
            this.menuAI.Text = "人工知能(&A)";
            this.menuAI.Click += new System.EventHandler(this.menuAI_Click);
            this.計算機CToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu計算機,
            this.mnu乗換案内});
            this.計算機CToolStripMenuItem1.Name = "計算機CToolStripMenuItem1";
            this.計算機CToolStripMenuItem1.Size = new System.Drawing.Size(70, 20);
            this.計算機CToolStripMenuItem1.Text = "計算機(&C)";
            this.mnu計算機.Name = "mnu計算機";
            this.mnu計算機.Size = new System.Drawing.Size(139, 22);
            this.mnu計算機.Text = "計算機(&C)";
            this.mnu計算機.Click += new System.EventHandler(this.mnu計算機_Click);
            this.mnu乗換案内.Name = "mnu乗換案内";
            this.mnu乗換案内.Size = new System.Drawing.Size(139, 22);
            this.mnu乗換案内.Text = "乗換案内(&N)";
            this.mnu乗換案内.Click += new System.EventHandler(this.mnu乗換案内_Click);
            this.地図MToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuグーグルマップ});
            this.地図MToolStripMenuItem.Name = "地図MToolStripMenuItem";
            this.地図MToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.地図MToolStripMenuItem.Text = "地図(&M)";
            this.mnuグーグルマップ.Name = "mnuグーグルマップ";
            this.mnuグーグルマップ.Size = new System.Drawing.Size(151, 22);
            this.mnuグーグルマップ.Text = "グーグルマップ(&G)";
            this.mnuグーグルマップ.Click += new System.EventHandler(this.mnuグーグルマップ_Click);
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuVersionInfo,
            this.menuCaltenex});
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(65, 20);
            this.menuHelp.Text = "ヘルプ(&H)";
            this.menuVersionInfo.Name = "menuVersionInfo";
            this.menuVersionInfo.Size = new System.Drawing.Size(200, 22);
            this.menuVersionInfo.Text = "バージョン情報(&V)";
            this.menuVersionInfo.Click += new System.EventHandler(this.menuVersionInfo_Click);
            this.menuCaltenex.Name = "menuCaltenex";
            this.menuCaltenex.Size = new System.Drawing.Size(200, 22);
            this.menuCaltenex.Text = "Caltenexのホームページ(&F)";
            this.menuCaltenex.Click += new System.EventHandler(this.menuCaltenex_Click);
            //
            // tsStrip
            //
            this.tsStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnGoNext,
            this.BtnGoPrevious,
            this.btnFont,
            this.btnColor,
            this.btnBackColor,
            this.btLeft,
            this.btCenter,
            this.btRight,
            this.btRegular,
            this.btBold,
            this.btItalic,
            this.btUnderline,
            this.btStrikeout,
            this.btKajougaki,
            this.btInsertPicture,
            this.btRedSheet,
            this.btGreenSheet,
            this.btBlueSheet,
            this.btWhiteSheet,
            this.txSearch,
            this.btSearch,
            this.timer50,
            this.timer10,
            this.btnStop,
            this.prgBar,
            this.lblTime});
            this.tsStrip.Location = new System.Drawing.Point(0, 24);
            this.tsStrip.Name = "tsStrip";
            this.tsStrip.Size = new System.Drawing.Size(873, 27);
            this.tsStrip.TabIndex = 1;
            this.tsStrip.Text = "toolStrip1";
            this.BtnGoNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnGoNext.Image = ((System.Drawing.Image)(resources.GetObject("BtnGoNext.Image")));
            this.BtnGoNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGoNext.Name = "BtnGoNext";
            this.BtnGoNext.Size = new System.Drawing.Size(24, 24);
            this.BtnGoNext.ToolTipText = "次のページへ";
            this.BtnGoNext.Click += new System.EventHandler(this.BtnGoNext_Click);
            this.BtnGoPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtnGoPrevious.Image = ((System.Drawing.Image)(resources.GetObject("BtnGoPrevious.Image")));
            this.BtnGoPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGoPrevious.Name = "BtnGoPrevious";
            this.BtnGoPrevious.Size = new System.Drawing.Size(24, 24);
            this.BtnGoPrevious.Text = "toolStripButton2";
            this.BtnGoPrevious.ToolTipText = "前のページへ";
            this.BtnGoPrevious.Click += new System.EventHandler(this.BtnGoPrevious_Click);
            this.btnFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFont.Image = ((System.Drawing.Image)(resources.GetObject("btnFont.Image")));
            this.btnFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(24, 24);
            this.btnFont.Text = "文字の種類";
            this.btnFont.Click += new System.EventHandler(this.menuMoji_Click);
            this.btnColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnColor.Image = ((System.Drawing.Image)(resources.GetObject("btnColor.Image")));
            this.btnColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(24, 24);
            this.btnColor.Text = "文字の色";
            this.btnColor.Click += new System.EventHandler(this.menuMojiColor_Click);
            this.btnBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBackColor.Image = ((System.Drawing.Image)(resources.GetObject("btnBackColor.Image")));
            this.btnBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.Size = new System.Drawing.Size(24, 24);
            this.btnBackColor.Text = "蛍光ペン";
            this.btnBackColor.Click += new System.EventHandler(this.menuMojiBackColor_Click);
            this.btLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLeft.Image = ((System.Drawing.Image)(resources.GetObject("btLeft.Image")));
            this.btLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "左揃え";
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btCenter.Image = ((System.Drawing.Image)(resources.GetObject("btCenter.Image")));
            this.btCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCenter.Name = "btCenter";
            this.btCenter.Size = new System.Drawing.Size(24, 24);
            this.btCenter.Text = "中央揃え";
            this.btCenter.Click += new System.EventHandler(this.btCenter_Click);
            this.btRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRight.Image = ((System.Drawing.Image)(resources.GetObject("btRight.Image")));
            this.btRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "右揃え";
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRegular.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRegular.Image = ((System.Drawing.Image)(resources.GetObject("btRegular.Image")));
            this.btRegular.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRegular.Name = "btRegular";
            this.btRegular.Size = new System.Drawing.Size(24, 24);
            this.btRegular.Text = "書体なし";
            this.btRegular.Click += new System.EventHandler(this.btRegular_Click);
            this.btBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btBold.Image = ((System.Drawing.Image)(resources.GetObject("btBold.Image")));
            this.btBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBold.Name = "btBold";
            this.btBold.Size = new System.Drawing.Size(24, 24);
            this.btBold.Text = "太字";
            this.btBold.Click += new System.EventHandler(this.btBold_Click);
            this.btItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btItalic.Image = ((System.Drawing.Image)(resources.GetObject("btItalic.Image")));
            this.btItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btItalic.Name = "btItalic";
            this.btItalic.Size = new System.Drawing.Size(24, 24);
            this.btItalic.Text = "イタリック";
            this.btItalic.Click += new System.EventHandler(this.btItalic_Click);
            this.btUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btUnderline.Image")));
            this.btUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUnderline.Name = "btUnderline";
            this.btUnderline.Size = new System.Drawing.Size(24, 24);
            this.btUnderline.Text = "アンダーライン";
            this.btUnderline.Click += new System.EventHandler(this.btUnderline_Click);
            this.btStrikeout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStrikeout.Image = ((System.Drawing.Image)(resources.GetObject("btStrikeout.Image")));
            this.btStrikeout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStrikeout.Name = "btStrikeout";
            this.btStrikeout.Size = new System.Drawing.Size(24, 24);
            this.btStrikeout.Text = "取消線";
            this.btStrikeout.Click += new System.EventHandler(this.btStrikeout_Click);
            this.btKajougaki.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btKajougaki.Image = ((System.Drawing.Image)(resources.GetObject("btKajougaki.Image")));
            this.btKajougaki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btKajougaki.Name = "btKajougaki";
            this.btKajougaki.Size = new System.Drawing.Size(24, 24);
            this.btKajougaki.Text = "箇条書き";
            this.btKajougaki.Click += new System.EventHandler(this.btKajougaki_Click);
            this.btInsertPicture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btInsertPicture.Image = ((System.Drawing.Image)(resources.GetObject("btInsertPicture.Image")));
            this.btInsertPicture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btInsertPicture.Name = "btInsertPicture";
            this.btInsertPicture.Size = new System.Drawing.Size(24, 24);
            this.btInsertPicture.Text = "画像の挿入";
            this.btInsertPicture.Click += new System.EventHandler(this.menuInsertPicture_Click);
            this.btRedSheet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRedSheet.Image = ((System.Drawing.Image)(resources.GetObject("btRedSheet.Image")));
            this.btRedSheet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRedSheet.Name = "btRedSheet";
            this.btRedSheet.Size = new System.Drawing.Size(24, 24);
            this.btRedSheet.Text = "赤い透明シート";
            this.btRedSheet.Click += new System.EventHandler(this.menuRedSheet_Click);
            this.btGreenSheet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btGreenSheet.Image = ((System.Drawing.Image)(resources.GetObject("btGreenSheet.Image")));
            this.btGreenSheet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btGreenSheet.Name = "btGreenSheet";
            this.btGreenSheet.Size = new System.Drawing.Size(24, 24);
            this.btGreenSheet.Text = "緑の透明シート";
            this.btGreenSheet.Click += new System.EventHandler(this.menuGreenSheet_Click);
            this.btBlueSheet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btBlueSheet.Image = ((System.Drawing.Image)(resources.GetObject("btBlueSheet.Image")));
            this.btBlueSheet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btBlueSheet.Name = "btBlueSheet";
            this.btBlueSheet.Size = new System.Drawing.Size(24, 24);
            this.btBlueSheet.Text = "青の透明シート";
            this.btBlueSheet.Click += new System.EventHandler(this.menuBlueSheet_Click);
            this.btWhiteSheet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btWhiteSheet.Image = ((System.Drawing.Image)(resources.GetObject("btWhiteSheet.Image")));
            this.btWhiteSheet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btWhiteSheet.Name = "btWhiteSheet";
            this.btWhiteSheet.Size = new System.Drawing.Size(24, 24);
            this.btWhiteSheet.Text = "透明シートを外す";
            this.btWhiteSheet.Click += new System.EventHandler(this.menuWhiteSheet_Click);
            this.txSearch.BackColor = System.Drawing.SystemColors.Info;
            this.txSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txSearch.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txSearch.Name = "txSearch";
            this.txSearch.Size = new System.Drawing.Size(100, 27);
            this.txSearch.ToolTipText = "検索文字を入れます";
            this.btSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btSearch.Image = ((System.Drawing.Image)(resources.GetObject("btSearch.Image")));
            this.btSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(24, 24);
            this.btSearch.Text = "検索";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            this.timer50.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.timer50.Image = ((System.Drawing.Image)(resources.GetObject("timer50.Image")));
            this.timer50.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.timer50.Name = "timer50";
            this.timer50.Size = new System.Drawing.Size(24, 24);
            this.timer50.Text = "５０分タイマー";
            this.timer50.Click += new System.EventHandler(this.timer50_Click);
            this.timer10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.timer10.Image = ((System.Drawing.Image)(resources.GetObject("timer10.Image")));
            this.timer10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.timer10.Name = "timer10";
            this.timer10.Size = new System.Drawing.Size(24, 24);
            this.timer10.Text = "１０分タイマー";
            this.timer10.Click += new System.EventHandler(this.timer10_Click);
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(24, 24);
            this.btnStop.Text = "タイマーを止める";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(56, 24);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(64, 24);
            this.lblTime.Text = "日付と時刻";
            //
            // タイマー
            //
            this.timTimer.Tick += new System.EventHandler(this.timTimer_Tick);
            this.timTimer50.Tick += new System.EventHandler(this.timTimer50_Tick);
            this.timTimer10.Tick += new System.EventHandler(this.timTimer10_Tick);
            //
            // spcMain
            //
            this.spcMain.Location = new System.Drawing.Point(176, 96);
            this.spcMain.Name = "spcMain";
            this.spcMain.Panel1.Controls.Add(this.spcBooksCalendar);
            this.spcMain.Panel2.Controls.Add(this.splitContainer2);
            this.spcMain.Size = new System.Drawing.Size(660, 408);
            this.spcMain.SplitterDistance = 198;
            this.spcMain.TabIndex = 16;
            this.spcMain.TabStop = false;
            //
            // spcBooksCalendar
            //
            this.spcBooksCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcBooksCalendar.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.spcBooksCalendar.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spcBooksCalendar.IsSplitterFixed = true;
            this.spcBooksCalendar.Location = new System.Drawing.Point(0, 0);
            this.spcBooksCalendar.Name = "spcBooksCalendar";
            this.spcBooksCalendar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcBooksCalendar.Panel1.Controls.Add(this.spcBookShelf);
            this.spcBooksCalendar.Panel2.Controls.Add(this.mcCalendar);
            this.spcBooksCalendar.Size = new System.Drawing.Size(198, 408);
            this.spcBooksCalendar.SplitterDistance = 221;
            this.spcBooksCalendar.TabIndex = 1;
            //
            // spcBookShelf
            //
            this.spcBookShelf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcBookShelf.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcBookShelf.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.spcBookShelf.Location = new System.Drawing.Point(0, 0);
            this.spcBookShelf.Name = "spcBookShelf";
            this.spcBookShelf.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcBookShelf.Panel1.Controls.Add(this.btnDown);
            this.spcBookShelf.Panel1.Controls.Add(this.btnUP);
            this.spcBookShelf.Panel2.Controls.Add(this.tvBookShelf);
            this.spcBookShelf.Size = new System.Drawing.Size(198, 221);
            this.spcBookShelf.SplitterDistance = 29;
            this.spcBookShelf.TabIndex = 1;
            this.btnDown.Location = new System.Drawing.Point(104, 4);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(94, 23);
            this.btnDown.TabIndex = 1;
            this.btnDown.Text = "↓下へ移動";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            this.btnUP.Location = new System.Drawing.Point(4, 4);
            this.btnUP.Name = "btnUP";
            this.btnUP.Size = new System.Drawing.Size(94, 23);
            this.btnUP.TabIndex = 0;
            this.btnUP.Text = "↑上へ移動";
            this.btnUP.UseVisualStyleBackColor = true;
            this.btnUP.Click += new System.EventHandler(this.btnUP_Click);
            //
            // tvBookShelf
            //
            this.tvBookShelf.BackColor = System.Drawing.Color.LightBlue;
            this.tvBookShelf.ContextMenuStrip = this.cmsBookShelf;
            this.tvBookShelf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBookShelf.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tvBookShelf.Location = new System.Drawing.Point(0, 0);
            this.tvBookShelf.Name = "tvBookShelf";
            this.tvBookShelf.ShowRootLines = false;
            this.tvBookShelf.Size = new System.Drawing.Size(198, 188);
            this.tvBookShelf.TabIndex = 0;
            this.tvBookShelf.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvBookShelf_AfterLabelEdit);
            this.tvBookShelf.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBookShelf_AfterSelect);
            this.tvBookShelf.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvBookShelf_KeyUp);
            //
            // mcCalendar
            //
            this.mcCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcCalendar.Location = new System.Drawing.Point(0, 0);
            this.mcCalendar.Name = "mcCalendar";
            this.mcCalendar.TabIndex = 0;
            //
            // splitContainer2
            //
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.rtTitle);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(458, 408);
            this.splitContainer2.SplitterDistance = 52;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            //
            // rtTitle
            //
            this.rtTitle.ContextMenuStrip = this.cmsBook;
            this.rtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtTitle.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rtTitle.Location = new System.Drawing.Point(0, 0);
            this.rtTitle.Name = "rtTitle";
            this.rtTitle.Size = new System.Drawing.Size(458, 52);
            this.rtTitle.TabIndex = 0;
            this.rtTitle.Text = "";
            this.rtTitle.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtTitle_LinkClicked);
            this.rtTitle.TextChanged += new System.EventHandler(this.rtTitle_TextChanged);
            this.rtTitle.Enter += new System.EventHandler(this.rtTitle_Enter);
            this.rtTitle.Leave += new System.EventHandler(this.rtTitle_Leave);
            //
            // splitContainer3
            //
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.spcContent);
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer3.Size = new System.Drawing.Size(458, 352);
            this.splitContainer3.SplitterDistance = 272;
            this.splitContainer3.TabIndex = 0;
            this.splitContainer3.TabStop = false;
            //
            // spcContent
            //
            this.spcContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcContent.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spcContent.IsSplitterFixed = true;
            this.spcContent.Location = new System.Drawing.Point(0, 0);
            this.spcContent.Name = "spcContent";
            this.spcContent.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcContent.Panel1.Controls.Add(this.plChecker);
            this.spcContent.Panel2.Controls.Add(this.rtContent);
            this.spcContent.Size = new System.Drawing.Size(458, 272);
            this.spcContent.SplitterDistance = 25;
            this.spcContent.TabIndex = 2;
            //
            // plChecker
            //
            this.plChecker.Controls.Add(this.lblChecker);
            this.plChecker.Controls.Add(this.cb２か月);
            this.plChecker.Controls.Add(this.cb１か月);
            this.plChecker.Controls.Add(this.cb２週間);
            this.plChecker.Controls.Add(this.cb１週間);
            this.plChecker.Controls.Add(this.cb２日目);
            this.plChecker.Controls.Add(this.cb１日目);
            this.plChecker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plChecker.Location = new System.Drawing.Point(0, 0);
            this.plChecker.Name = "plChecker";
            this.plChecker.Size = new System.Drawing.Size(458, 25);
            this.plChecker.TabIndex = 1;
            this.lblChecker.AutoSize = true;
            this.lblChecker.Location = new System.Drawing.Point(371, 3);
            this.lblChecker.Name = "lblChecker";
            this.lblChecker.Size = new System.Drawing.Size(105, 12);
            this.lblChecker.TabIndex = 6;
            this.lblChecker.Text = "←覚えていたらチェック";
            this.cb２か月.AutoSize = true;
            this.cb２か月.Location = new System.Drawing.Point(311, 2);
            this.cb２か月.Name = "cb２か月";
            this.cb２か月.Size = new System.Drawing.Size(54, 16);
            this.cb２か月.TabIndex = 5;
            this.cb２か月.Text = "２か月";
            this.cb２か月.UseVisualStyleBackColor = true;
            this.cb２か月.CheckedChanged += new System.EventHandler(this.cb２か月_CheckedChanged);
            this.cb１か月.AutoSize = true;
            this.cb１か月.Location = new System.Drawing.Point(251, 2);
            this.cb１か月.Name = "cb１か月";
            this.cb１か月.Size = new System.Drawing.Size(54, 16);
            this.cb１か月.TabIndex = 4;
            this.cb１か月.Text = "１か月";
            this.cb１か月.UseVisualStyleBackColor = true;
            this.cb１か月.CheckedChanged += new System.EventHandler(this.cb１か月_CheckedChanged);
            this.cb２週間.AutoSize = true;
            this.cb２週間.Location = new System.Drawing.Point(189, 2);
            this.cb２週間.Name = "cb２週間";
            this.cb２週間.Size = new System.Drawing.Size(56, 16);
            this.cb２週間.TabIndex = 3;
            this.cb２週間.Text = "２週間";
            this.cb２週間.UseVisualStyleBackColor = true;
            this.cb２週間.CheckedChanged += new System.EventHandler(this.cb２週間_CheckedChanged);
            this.cb１週間.AutoSize = true;
            this.cb１週間.Location = new System.Drawing.Point(127, 2);
            this.cb１週間.Name = "cb１週間";
            this.cb１週間.Size = new System.Drawing.Size(56, 16);
            this.cb１週間.TabIndex = 2;
            this.cb１週間.Text = "１週間";
            this.cb１週間.UseVisualStyleBackColor = true;
            this.cb１週間.CheckedChanged += new System.EventHandler(this.cb１週間_CheckedChanged);
            this.cb２日目.AutoSize = true;
            this.cb２日目.Location = new System.Drawing.Point(65, 2);
            this.cb２日目.Name = "cb２日目";
            this.cb２日目.Size = new System.Drawing.Size(56, 16);
            this.cb２日目.TabIndex = 1;
            this.cb２日目.Text = "２日目";
            this.cb２日目.UseVisualStyleBackColor = true;
            this.cb２日目.CheckedChanged += new System.EventHandler(this.cb２日目_CheckedChanged);
            this.cb１日目.AutoSize = true;
            this.cb１日目.Location = new System.Drawing.Point(3, 2);
            this.cb１日目.Name = "cb１日目";
            this.cb１日目.Size = new System.Drawing.Size(56, 16);
            this.cb１日目.TabIndex = 0;
            this.cb１日目.Text = "１日目";
            this.cb１日目.UseVisualStyleBackColor = true;
            this.cb１日目.CheckedChanged += new System.EventHandler(this.cb１日目_CheckedChanged);
            //
            // splitContainer4
            //
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer5);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer6);
            this.splitContainer4.Size = new System.Drawing.Size(458, 76);
            this.splitContainer4.SplitterDistance = 36;
            this.splitContainer4.TabIndex = 0;
            this.splitContainer4.TabStop = false;
            //
            // splitContainer5
            //
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.rtMemo);
            this.splitContainer5.Panel2.Controls.Add(this.rtMark);
            this.splitContainer5.Size = new System.Drawing.Size(458, 36);
            this.splitContainer5.SplitterDistance = 282;
            this.splitContainer5.TabIndex = 0;
            this.splitContainer5.TabStop = false;
            //
            // rtMemo
            //
            this.rtMemo.ContextMenuStrip = this.cmsBook;
            this.rtMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtMemo.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rtMemo.Location = new System.Drawing.Point(0, 0);
            this.rtMemo.Name = "rtMemo";
            this.rtMemo.Size = new System.Drawing.Size(282, 36);
            this.rtMemo.TabIndex = 0;
            this.rtMemo.Text = "";
            this.rtMemo.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtMemo_LinkClicked);
            this.rtMemo.TextChanged += new System.EventHandler(this.rtMemo_TextChanged);
            this.rtMemo.Enter += new System.EventHandler(this.rtMemo_Enter);
            this.rtMemo.Leave += new System.EventHandler(this.rtMemo_Leave);
            //
            // rtMark
            //
            this.rtMark.ContextMenuStrip = this.cmsBook;
            this.rtMark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtMark.Font = new System.Drawing.Font("メイリオ", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rtMark.Location = new System.Drawing.Point(0, 0);
            this.rtMark.Name = "rtMark";
            this.rtMark.Size = new System.Drawing.Size(172, 36);
            this.rtMark.TabIndex = 0;
            this.rtMark.Text = "";
            this.rtMark.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtMark_LinkClicked);
            this.rtMark.TextChanged += new System.EventHandler(this.rtMark_TextChanged);
            this.rtMark.Enter += new System.EventHandler(this.rtMark_Enter);
            this.rtMark.Leave += new System.EventHandler(this.rtMark_Leave);
            //
            // splitContainer6
            //
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Panel1.Controls.Add(this.btnPreviousPage);
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer6.Size = new System.Drawing.Size(458, 36);
            this.splitContainer6.SplitterDistance = 78;
            this.splitContainer6.TabIndex = 0;
            this.splitContainer6.TabStop = false;
            this.btnPreviousPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPreviousPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousPage.Image")));
            this.btnPreviousPage.Location = new System.Drawing.Point(0, 0);
            this.btnPreviousPage.Name = "btnPreviousPage";
            this.btnPreviousPage.Size = new System.Drawing.Size(78, 36);
            this.btnPreviousPage.TabIndex = 0;
            this.btnPreviousPage.UseVisualStyleBackColor = true;
            this.btnPreviousPage.Click += new System.EventHandler(this.btnPreviousPage_Click);
            //
            // splitContainer7
            //
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Panel1.Controls.Add(this.hsBar);
            this.splitContainer7.Panel2.Controls.Add(this.btnNextPage);
            this.splitContainer7.Size = new System.Drawing.Size(376, 36);
            this.splitContainer7.SplitterDistance = 294;
            this.splitContainer7.TabIndex = 0;
            this.splitContainer7.TabStop = false;
            this.hsBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hsBar.Location = new System.Drawing.Point(0, 0);
            this.hsBar.Name = "hsBar";
            this.hsBar.Size = new System.Drawing.Size(294, 36);
            this.hsBar.TabIndex = 0;
            this.hsBar.TabStop = true;
            this.hsBar.ValueChanged += new System.EventHandler(this.hsBar_ValueChanged);
            this.btnNextPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.Image")));
            this.btnNextPage.Location = new System.Drawing.Point(0, 0);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(78, 36);
            this.btnNextPage.TabIndex = 0;
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            //
            // 計算機CToolStripMenuItem
            //
            this.計算機CToolStripMenuItem.Name = "計算機CToolStripMenuItem";
            this.計算機CToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            this.計算機CToolStripMenuItem.Text = "計算機(&C)";
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 556);
            this.Controls.Add(this.btRenameBook);
            this.Controls.Add(this.spcMain);
            this.Controls.Add(this.txBookName);
            this.Controls.Add(this.btRemoveBook);
            this.Controls.Add(this.btRemovePage);
            this.Controls.Add(this.btInsertPage);
            this.Controls.Add(this.btAddPage);
            this.Controls.Add(this.btnAddBook);
            this.Controls.Add(this.tsStrip);
            this.Controls.Add(this.ms);
            this.Controls.Add(this.lblPage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StudyPartner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.cmsBook.ResumeLayout(false);
            this.cmsBookShelf.ResumeLayout(false);
            this.ms.ResumeLayout(false);
            this.ms.PerformLayout();
            this.tsStrip.ResumeLayout(false);
            this.tsStrip.PerformLayout();
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            this.spcBooksCalendar.Panel1.ResumeLayout(false);
            this.spcBooksCalendar.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcBooksCalendar)).EndInit();
            this.spcBooksCalendar.ResumeLayout(false);
            this.spcBookShelf.Panel1.ResumeLayout(false);
            this.spcBookShelf.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcBookShelf)).EndInit();
            this.spcBookShelf.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.spcContent.Panel1.ResumeLayout(false);
            this.spcContent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcContent)).EndInit();
            this.spcContent.ResumeLayout(false);
            this.plChecker.ResumeLayout(false);
            this.plChecker.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
