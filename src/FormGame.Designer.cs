using System.Drawing;

namespace TeldeRel.Poker
{
  partial class FormGame
  {
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGame));
      this.cboGameType = new System.Windows.Forms.ComboBox();
      this.pictureGameName = new System.Windows.Forms.PictureBox();
      this.pictureBoxGameName = new System.Windows.Forms.PictureBox();
      this.panelNumbers = new System.Windows.Forms.Panel();
      this.picBox_Num2 = new System.Windows.Forms.PictureBox();
      this.picBox_Num3 = new System.Windows.Forms.PictureBox();
      this.picBox_Num4 = new System.Windows.Forms.PictureBox();
      this.picBox_Num5 = new System.Windows.Forms.PictureBox();
      this.picBox_Num6 = new System.Windows.Forms.PictureBox();
      this.picBox_Num7 = new System.Windows.Forms.PictureBox();
      this.picBox_Num8 = new System.Windows.Forms.PictureBox();
      this.picBox_Num9 = new System.Windows.Forms.PictureBox();
      this.picBox_Num10 = new System.Windows.Forms.PictureBox();
      this.picBox_NumJ = new System.Windows.Forms.PictureBox();
      this.picBox_NumQ = new System.Windows.Forms.PictureBox();
      this.picBox_NumK = new System.Windows.Forms.PictureBox();
      this.picBox_NumA = new System.Windows.Forms.PictureBox();
      this.panelCards = new System.Windows.Forms.Panel();
      this.panelOppHand = new System.Windows.Forms.Panel();
      this.picBoxOppHandUp = new System.Windows.Forms.PictureBox();
      this.picBoxOppHandDown = new System.Windows.Forms.PictureBox();
      this.picBoxOppHand = new System.Windows.Forms.PictureBox();
      this.picBoxCard1 = new System.Windows.Forms.PictureBox();
      this.picBoxCard2 = new System.Windows.Forms.PictureBox();
      this.picBoxCard3 = new System.Windows.Forms.PictureBox();
      this.picBoxCard4 = new System.Windows.Forms.PictureBox();
      this.picBoxCard5 = new System.Windows.Forms.PictureBox();
      this.picBoxCard6 = new System.Windows.Forms.PictureBox();
      this.picBoxCard7 = new System.Windows.Forms.PictureBox();
      this.picBoxCard8 = new System.Windows.Forms.PictureBox();
      this.picBoxCard9 = new System.Windows.Forms.PictureBox();
      this.picBoxCard10 = new System.Windows.Forms.PictureBox();
      this.picBoxCard11 = new System.Windows.Forms.PictureBox();
      this.picBoxCard12 = new System.Windows.Forms.PictureBox();
      this.picBoxCard13 = new System.Windows.Forms.PictureBox();
      this.picBoxCard14 = new System.Windows.Forms.PictureBox();
      this.picBoxM = new System.Windows.Forms.PictureBox();
      this.picBoxPercent = new System.Windows.Forms.PictureBox();
      this.picBoxWins = new System.Windows.Forms.PictureBox();
      this.picBoxKind4 = new System.Windows.Forms.PictureBox();
      this.picBoxKind3 = new System.Windows.Forms.PictureBox();
      this.picBoxKind1 = new System.Windows.Forms.PictureBox();
      this.picBoxKind2 = new System.Windows.Forms.PictureBox();
      this.picBoxPlayersCount = new System.Windows.Forms.PictureBox();
      this.picBoxCalculate = new System.Windows.Forms.PictureBox();
      this.panelControlBox = new System.Windows.Forms.Panel();
      this.picBoxMinimize = new System.Windows.Forms.PictureBox();
      this.picBoxDrag = new System.Windows.Forms.PictureBox();
      this.picBoxBackground = new System.Windows.Forms.PictureBox();
      this.picBoxClose = new System.Windows.Forms.PictureBox();
      this.picBoxHelp = new System.Windows.Forms.PictureBox();
      this.picBoxArrow = new System.Windows.Forms.PictureBox();
      this.timerUI = new System.Windows.Forms.Timer(this.components);
      this.imageListGameNameVertical = new System.Windows.Forms.ImageList(this.components);
      this.imageListNumbers = new System.Windows.Forms.ImageList(this.components);
      this.imageListNumbersSmall = new System.Windows.Forms.ImageList(this.components);
      this.imageListGameNameHoriz = new System.Windows.Forms.ImageList(this.components);
      this.panelPercents = new System.Windows.Forms.Panel();
      this.panelKinds = new System.Windows.Forms.Panel();
      this.picBoxScore = new System.Windows.Forms.PictureBox();
      this.picBoxPlayersNumber = new System.Windows.Forms.PictureBox();
      this.picBoxPlayersDown = new System.Windows.Forms.PictureBox();
      this.picBoxPlayersUp = new System.Windows.Forms.PictureBox();
      this.lblPlayersCount = new System.Windows.Forms.Label();
      this.picBoxMainMenu = new System.Windows.Forms.PictureBox();
      this.lblScore = new System.Windows.Forms.Label();
      this.toolTipPicture = new System.Windows.Forms.ToolTip(this.components);
      this.panelOddsVertical = new System.Windows.Forms.Panel();
      this.lblOddsBaseVertical = new System.Windows.Forms.Label();
      this.panelOddsHorizontal = new System.Windows.Forms.Panel();
      this.picBoxOddsButton = new System.Windows.Forms.PictureBox();
      this.panel10Vert = new System.Windows.Forms.Panel();
      this.picBox_Kinds_Tiltan = new System.Windows.Forms.PictureBox();
      this.picBox_Kinds_10 = new System.Windows.Forms.PictureBox();
      this.picBox_Kinds_Lev = new System.Windows.Forms.PictureBox();
      this.picBox_Kinds_Diamond = new System.Windows.Forms.PictureBox();
      this.PicBox_Kinds_Ale = new System.Windows.Forms.PictureBox();
      this.panelRightToNumbers = new System.Windows.Forms.Panel();
      this.panelLeftToNumbers = new System.Windows.Forms.Panel();
      this.timerPanelNumbers = new System.Windows.Forms.Timer(this.components);
      this.pictureBoxBannerCenter = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pictureGameName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGameName)).BeginInit();
      this.panelNumbers.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_NumJ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_NumQ)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_NumK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_NumA)).BeginInit();
      this.panelCards.SuspendLayout();
      this.panelOppHand.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxOppHandUp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxOppHandDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxOppHand)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPercent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxWins)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxKind4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxKind3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxKind1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxKind2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayersCount)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCalculate)).BeginInit();
      this.panelControlBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMinimize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxDrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxBackground)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxHelp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxArrow)).BeginInit();
      this.panelPercents.SuspendLayout();
      this.panelKinds.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxScore)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayersNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayersDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayersUp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMainMenu)).BeginInit();
      this.panelOddsVertical.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxOddsButton)).BeginInit();
      this.panel10Vert.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Kinds_Tiltan)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Kinds_10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Kinds_Lev)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Kinds_Diamond)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PicBox_Kinds_Ale)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBannerCenter)).BeginInit();
      this.SuspendLayout();
      // 
      // cboGameType
      // 
      this.cboGameType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cboGameType.FormattingEnabled = true;
      this.cboGameType.IntegralHeight = false;
      this.cboGameType.Items.AddRange(new object[] {
            "Texas Hold\'em",
            "Omaha Hold\'em",
            "Five Card Draw",
            "Seven Card Stud"});
      this.cboGameType.Location = new System.Drawing.Point(63, 59);
      this.cboGameType.Name = "cboGameType";
      this.cboGameType.Size = new System.Drawing.Size(159, 21);
      this.cboGameType.TabIndex = 21;
      this.cboGameType.RightToLeftChanged += new System.EventHandler(this.cboGameType_RightToLeftChanged);
      this.cboGameType.SelectedIndexChanged += new System.EventHandler(this.cboGameType_SelectedIndexChanged);
      this.cboGameType.TextChanged += new System.EventHandler(this.cboGameType_TextChanged);
      this.cboGameType.Click += new System.EventHandler(this.cboGameType_Click);
      // 
      // pictureGameName
      // 
      this.pictureGameName.BackColor = System.Drawing.Color.Transparent;
      this.pictureGameName.Image = global::TeldeRel.Poker.Properties.Resources.GameName_five_horizontal;
      this.pictureGameName.InitialImage = global::TeldeRel.Poker.Properties.Resources.GameName_five_horizontal;
      this.pictureGameName.Location = new System.Drawing.Point(58, 8);
      this.pictureGameName.Name = "pictureGameName";
      this.pictureGameName.Size = new System.Drawing.Size(182, 31);
      this.pictureGameName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureGameName.TabIndex = 20;
      this.pictureGameName.TabStop = false;
      // 
      // pictureBoxGameName
      // 
      this.pictureBoxGameName.BackColor = System.Drawing.Color.Transparent;
      this.pictureBoxGameName.Image = global::TeldeRel.Poker.Properties.Resources.GameName_game_name;
      this.pictureBoxGameName.Location = new System.Drawing.Point(58, 42);
      this.pictureBoxGameName.Name = "pictureBoxGameName";
      this.pictureBoxGameName.Size = new System.Drawing.Size(79, 16);
      this.pictureBoxGameName.TabIndex = 19;
      this.pictureBoxGameName.TabStop = false;
      // 
      // panelNumbers
      // 
      this.panelNumbers.BackColor = System.Drawing.Color.Transparent;
      this.panelNumbers.Controls.Add(this.picBox_Num2);
      this.panelNumbers.Controls.Add(this.picBox_Num3);
      this.panelNumbers.Controls.Add(this.picBox_Num4);
      this.panelNumbers.Controls.Add(this.picBox_Num5);
      this.panelNumbers.Controls.Add(this.picBox_Num6);
      this.panelNumbers.Controls.Add(this.picBox_Num7);
      this.panelNumbers.Controls.Add(this.picBox_Num8);
      this.panelNumbers.Controls.Add(this.picBox_Num9);
      this.panelNumbers.Controls.Add(this.picBox_Num10);
      this.panelNumbers.Controls.Add(this.picBox_NumJ);
      this.panelNumbers.Controls.Add(this.picBox_NumQ);
      this.panelNumbers.Controls.Add(this.picBox_NumK);
      this.panelNumbers.Controls.Add(this.picBox_NumA);
      this.panelNumbers.Location = new System.Drawing.Point(7, 53);
      this.panelNumbers.Name = "panelNumbers";
      this.panelNumbers.Size = new System.Drawing.Size(49, 590);
      this.panelNumbers.TabIndex = 23;
      this.panelNumbers.MouseLeave += new System.EventHandler(this.panelNumbers_MouseLeave);
      this.panelNumbers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelNumbers_MouseMove);
      this.panelNumbers.MouseEnter += new System.EventHandler(this.panelNumbers_MouseEnter);
      // 
      // picBox_Num2
      // 
      this.picBox_Num2.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num2.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num2.Image")));
      this.picBox_Num2.Location = new System.Drawing.Point(0, 537);
      this.picBox_Num2.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num2.Name = "picBox_Num2";
      this.picBox_Num2.Size = new System.Drawing.Size(28, 34);
      this.picBox_Num2.TabIndex = 20;
      this.picBox_Num2.TabStop = false;
      this.picBox_Num2.Tag = "12";
      this.picBox_Num2.MouseCaptureChanged += new System.EventHandler(this.picBox_Num2_MouseCaptureChanged);
      this.picBox_Num2.MouseLeave += new System.EventHandler(this.picBox_2_MouseLeave);
      this.picBox_Num2.Click += new System.EventHandler(this.picBox_2_Click);
      this.picBox_Num2.MouseHover += new System.EventHandler(this.picBox_Num2_MouseHover);
      this.picBox_Num2.MouseEnter += new System.EventHandler(this.picBox_2_MouseEnter);
      // 
      // picBox_Num3
      // 
      this.picBox_Num3.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num3.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num3.Image")));
      this.picBox_Num3.Location = new System.Drawing.Point(0, 492);
      this.picBox_Num3.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num3.Name = "picBox_Num3";
      this.picBox_Num3.Size = new System.Drawing.Size(28, 34);
      this.picBox_Num3.TabIndex = 19;
      this.picBox_Num3.TabStop = false;
      this.picBox_Num3.Tag = "11";
      this.picBox_Num3.MouseLeave += new System.EventHandler(this.picBox_3_MouseLeave);
      this.picBox_Num3.Click += new System.EventHandler(this.picBox_3_Click);
      this.picBox_Num3.MouseHover += new System.EventHandler(this.picBox_Num3_MouseHover);
      this.picBox_Num3.MouseEnter += new System.EventHandler(this.picBox_3_MouseEnter);
      // 
      // picBox_Num4
      // 
      this.picBox_Num4.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num4.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num4.Image")));
      this.picBox_Num4.Location = new System.Drawing.Point(0, 447);
      this.picBox_Num4.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num4.Name = "picBox_Num4";
      this.picBox_Num4.Size = new System.Drawing.Size(28, 34);
      this.picBox_Num4.TabIndex = 18;
      this.picBox_Num4.TabStop = false;
      this.picBox_Num4.Tag = "10";
      this.picBox_Num4.MouseLeave += new System.EventHandler(this.picBox_4_MouseLeave);
      this.picBox_Num4.Click += new System.EventHandler(this.picBox_4_Click);
      this.picBox_Num4.MouseHover += new System.EventHandler(this.picBox_Num4_MouseHover);
      this.picBox_Num4.MouseEnter += new System.EventHandler(this.picBox_4_MouseEnter);
      // 
      // picBox_Num5
      // 
      this.picBox_Num5.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num5.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num5.Image")));
      this.picBox_Num5.Location = new System.Drawing.Point(0, 402);
      this.picBox_Num5.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num5.Name = "picBox_Num5";
      this.picBox_Num5.Size = new System.Drawing.Size(28, 34);
      this.picBox_Num5.TabIndex = 17;
      this.picBox_Num5.TabStop = false;
      this.picBox_Num5.Tag = "9";
      this.picBox_Num5.MouseLeave += new System.EventHandler(this.picBox_5_MouseLeave);
      this.picBox_Num5.Click += new System.EventHandler(this.picBox_5_Click);
      this.picBox_Num5.MouseHover += new System.EventHandler(this.picBox_Num5_MouseHover);
      this.picBox_Num5.MouseEnter += new System.EventHandler(this.picBox_5_MouseEnter);
      // 
      // picBox_Num6
      // 
      this.picBox_Num6.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num6.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num6.Image")));
      this.picBox_Num6.Location = new System.Drawing.Point(0, 357);
      this.picBox_Num6.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num6.Name = "picBox_Num6";
      this.picBox_Num6.Size = new System.Drawing.Size(28, 34);
      this.picBox_Num6.TabIndex = 16;
      this.picBox_Num6.TabStop = false;
      this.picBox_Num6.Tag = "8";
      this.picBox_Num6.MouseLeave += new System.EventHandler(this.picBox_6_MouseLeave);
      this.picBox_Num6.Click += new System.EventHandler(this.picBox_6_Click);
      this.picBox_Num6.MouseHover += new System.EventHandler(this.picBox_Num6_MouseHover);
      this.picBox_Num6.MouseEnter += new System.EventHandler(this.picBox_6_MouseEnter);
      // 
      // picBox_Num7
      // 
      this.picBox_Num7.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num7.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num7.Image")));
      this.picBox_Num7.Location = new System.Drawing.Point(0, 312);
      this.picBox_Num7.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num7.Name = "picBox_Num7";
      this.picBox_Num7.Size = new System.Drawing.Size(28, 34);
      this.picBox_Num7.TabIndex = 15;
      this.picBox_Num7.TabStop = false;
      this.picBox_Num7.Tag = "7";
      this.picBox_Num7.MouseLeave += new System.EventHandler(this.picBox_7_MouseLeave);
      this.picBox_Num7.Click += new System.EventHandler(this.picBox_7_Click);
      this.picBox_Num7.MouseHover += new System.EventHandler(this.picBox_Num7_MouseHover);
      this.picBox_Num7.MouseEnter += new System.EventHandler(this.picBox_7_MouseEnter);
      // 
      // picBox_Num8
      // 
      this.picBox_Num8.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.picBox_Num8.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num8.Image")));
      this.picBox_Num8.Location = new System.Drawing.Point(0, 267);
      this.picBox_Num8.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num8.Name = "picBox_Num8";
      this.picBox_Num8.Size = new System.Drawing.Size(28, 34);
      this.picBox_Num8.TabIndex = 14;
      this.picBox_Num8.TabStop = false;
      this.picBox_Num8.Tag = "6";
      this.picBox_Num8.MouseLeave += new System.EventHandler(this.picBox_8_MouseLeave);
      this.picBox_Num8.Click += new System.EventHandler(this.picBox_8_Click);
      this.picBox_Num8.MouseHover += new System.EventHandler(this.picBox_Num8_MouseHover);
      this.picBox_Num8.MouseEnter += new System.EventHandler(this.picBox_8_MouseEnter);
      // 
      // picBox_Num9
      // 
      this.picBox_Num9.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num9.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num9.Image")));
      this.picBox_Num9.Location = new System.Drawing.Point(0, 222);
      this.picBox_Num9.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num9.Name = "picBox_Num9";
      this.picBox_Num9.Size = new System.Drawing.Size(28, 34);
      this.picBox_Num9.TabIndex = 13;
      this.picBox_Num9.TabStop = false;
      this.picBox_Num9.Tag = "5";
      this.picBox_Num9.MouseLeave += new System.EventHandler(this.picBox_9_MouseLeave);
      this.picBox_Num9.Click += new System.EventHandler(this.picBox_9_Click);
      this.picBox_Num9.MouseHover += new System.EventHandler(this.picBox_Num9_MouseHover);
      this.picBox_Num9.MouseEnter += new System.EventHandler(this.picBox_9_MouseEnter);
      // 
      // picBox_Num10
      // 
      this.picBox_Num10.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Num10.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Num10.Image")));
      this.picBox_Num10.Location = new System.Drawing.Point(0, 177);
      this.picBox_Num10.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_Num10.Name = "picBox_Num10";
      this.picBox_Num10.Size = new System.Drawing.Size(43, 34);
      this.picBox_Num10.TabIndex = 12;
      this.picBox_Num10.TabStop = false;
      this.picBox_Num10.Tag = "4";
      this.picBox_Num10.WaitOnLoad = true;
      this.picBox_Num10.MouseLeave += new System.EventHandler(this.picBox_10_MouseLeave);
      this.picBox_Num10.Click += new System.EventHandler(this.picBox_10_Click);
      this.picBox_Num10.MouseHover += new System.EventHandler(this.picBox_Num10_MouseHover);
      this.picBox_Num10.MouseEnter += new System.EventHandler(this.picBox_10_MouseEnter);
      // 
      // picBox_NumJ
      // 
      this.picBox_NumJ.BackColor = System.Drawing.Color.Transparent;
      this.picBox_NumJ.Image = ((System.Drawing.Image)(resources.GetObject("picBox_NumJ.Image")));
      this.picBox_NumJ.Location = new System.Drawing.Point(0, 132);
      this.picBox_NumJ.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_NumJ.Name = "picBox_NumJ";
      this.picBox_NumJ.Size = new System.Drawing.Size(29, 39);
      this.picBox_NumJ.TabIndex = 11;
      this.picBox_NumJ.TabStop = false;
      this.picBox_NumJ.Tag = "3";
      this.picBox_NumJ.MouseLeave += new System.EventHandler(this.picBox_J_MouseLeave);
      this.picBox_NumJ.Click += new System.EventHandler(this.picBox_J_Click);
      this.picBox_NumJ.MouseHover += new System.EventHandler(this.picBox_NumJ_MouseHover);
      this.picBox_NumJ.MouseEnter += new System.EventHandler(this.picBox_J_MouseEnter);
      // 
      // picBox_NumQ
      // 
      this.picBox_NumQ.BackColor = System.Drawing.Color.Transparent;
      this.picBox_NumQ.Image = ((System.Drawing.Image)(resources.GetObject("picBox_NumQ.Image")));
      this.picBox_NumQ.Location = new System.Drawing.Point(0, 87);
      this.picBox_NumQ.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_NumQ.Name = "picBox_NumQ";
      this.picBox_NumQ.Size = new System.Drawing.Size(37, 39);
      this.picBox_NumQ.TabIndex = 10;
      this.picBox_NumQ.TabStop = false;
      this.picBox_NumQ.Tag = "2";
      this.picBox_NumQ.MouseLeave += new System.EventHandler(this.picBox_Q_MouseLeave);
      this.picBox_NumQ.Click += new System.EventHandler(this.picBox_Q_Click);
      this.picBox_NumQ.MouseHover += new System.EventHandler(this.picBox_NumQ_MouseHover);
      this.picBox_NumQ.MouseEnter += new System.EventHandler(this.picBox_Q_MouseEnter);
      // 
      // picBox_NumK
      // 
      this.picBox_NumK.BackColor = System.Drawing.Color.Transparent;
      this.picBox_NumK.Image = ((System.Drawing.Image)(resources.GetObject("picBox_NumK.Image")));
      this.picBox_NumK.Location = new System.Drawing.Point(0, 42);
      this.picBox_NumK.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_NumK.Name = "picBox_NumK";
      this.picBox_NumK.Size = new System.Drawing.Size(34, 39);
      this.picBox_NumK.TabIndex = 9;
      this.picBox_NumK.TabStop = false;
      this.picBox_NumK.Tag = "1";
      this.picBox_NumK.MouseLeave += new System.EventHandler(this.picBox_K_MouseLeave);
      this.picBox_NumK.Click += new System.EventHandler(this.picBox_K_Click);
      this.picBox_NumK.MouseHover += new System.EventHandler(this.picBox_NumK_MouseHover);
      this.picBox_NumK.MouseEnter += new System.EventHandler(this.picBox_K_MouseEnter);
      // 
      // picBox_NumA
      // 
      this.picBox_NumA.BackColor = System.Drawing.Color.Transparent;
      this.picBox_NumA.Image = ((System.Drawing.Image)(resources.GetObject("picBox_NumA.Image")));
      this.picBox_NumA.Location = new System.Drawing.Point(0, 0);
      this.picBox_NumA.Margin = new System.Windows.Forms.Padding(0);
      this.picBox_NumA.Name = "picBox_NumA";
      this.picBox_NumA.Size = new System.Drawing.Size(34, 39);
      this.picBox_NumA.TabIndex = 8;
      this.picBox_NumA.TabStop = false;
      this.picBox_NumA.Tag = "0";
      this.picBox_NumA.MouseLeave += new System.EventHandler(this.picBox_A_MouseLeave);
      this.picBox_NumA.Click += new System.EventHandler(this.picBox_A_Click);
      this.picBox_NumA.MouseHover += new System.EventHandler(this.picBox_NumA_MouseHover);
      this.picBox_NumA.MouseEnter += new System.EventHandler(this.picBox_A_MouseEnter);
      // 
      // panelCards
      // 
      this.panelCards.BackColor = System.Drawing.Color.Transparent;
      this.panelCards.Controls.Add(this.panelOppHand);
      this.panelCards.Controls.Add(this.picBoxCard1);
      this.panelCards.Controls.Add(this.picBoxCard2);
      this.panelCards.Controls.Add(this.picBoxCard3);
      this.panelCards.Controls.Add(this.picBoxCard4);
      this.panelCards.Controls.Add(this.picBoxCard5);
      this.panelCards.Controls.Add(this.picBoxCard6);
      this.panelCards.Controls.Add(this.picBoxCard7);
      this.panelCards.Controls.Add(this.picBoxCard8);
      this.panelCards.Controls.Add(this.picBoxCard9);
      this.panelCards.Controls.Add(this.picBoxCard10);
      this.panelCards.Controls.Add(this.picBoxCard11);
      this.panelCards.Controls.Add(this.picBoxCard12);
      this.panelCards.Controls.Add(this.picBoxCard13);
      this.panelCards.Controls.Add(this.picBoxCard14);
      this.panelCards.Location = new System.Drawing.Point(66, 175);
      this.panelCards.Name = "panelCards";
      this.panelCards.Size = new System.Drawing.Size(175, 160);
      this.panelCards.TabIndex = 24;
      // 
      // panelOppHand
      // 
      this.panelOppHand.BackColor = System.Drawing.Color.Transparent;
      this.panelOppHand.CausesValidation = false;
      this.panelOppHand.Controls.Add(this.picBoxOppHandUp);
      this.panelOppHand.Controls.Add(this.picBoxOppHandDown);
      this.panelOppHand.Controls.Add(this.picBoxOppHand);
      this.panelOppHand.Location = new System.Drawing.Point(7, 112);
      this.panelOppHand.Name = "panelOppHand";
      this.panelOppHand.Size = new System.Drawing.Size(146, 44);
      this.panelOppHand.TabIndex = 36;
      this.panelOppHand.Visible = false;
      // 
      // picBoxOppHandUp
      // 
      this.picBoxOppHandUp.Image = ((System.Drawing.Image)(resources.GetObject("picBoxOppHandUp.Image")));
      this.picBoxOppHandUp.Location = new System.Drawing.Point(124, 4);
      this.picBoxOppHandUp.Name = "picBoxOppHandUp";
      this.picBoxOppHandUp.Size = new System.Drawing.Size(17, 12);
      this.picBoxOppHandUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxOppHandUp.TabIndex = 39;
      this.picBoxOppHandUp.TabStop = false;
      this.picBoxOppHandUp.Tag = "0";
      this.picBoxOppHandUp.DoubleClick += new System.EventHandler(this.picBoxOppHandUp_DoubleClick);
      this.picBoxOppHandUp.MouseLeave += new System.EventHandler(this.picBoxOppHandUp_MouseLeave);
      this.picBoxOppHandUp.Click += new System.EventHandler(this.picBoxOppHandUp_Click);
      this.picBoxOppHandUp.MouseEnter += new System.EventHandler(this.picBoxOppHandUp_MouseEnter);
      // 
      // picBoxOppHandDown
      // 
      this.picBoxOppHandDown.Image = ((System.Drawing.Image)(resources.GetObject("picBoxOppHandDown.Image")));
      this.picBoxOppHandDown.Location = new System.Drawing.Point(124, 16);
      this.picBoxOppHandDown.Name = "picBoxOppHandDown";
      this.picBoxOppHandDown.Size = new System.Drawing.Size(17, 10);
      this.picBoxOppHandDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxOppHandDown.TabIndex = 38;
      this.picBoxOppHandDown.TabStop = false;
      this.picBoxOppHandDown.Tag = "1";
      this.picBoxOppHandDown.DoubleClick += new System.EventHandler(this.picBoxOppHandDown_DoubleClick);
      this.picBoxOppHandDown.MouseLeave += new System.EventHandler(this.picBoxOppHandDown_MouseLeave);
      this.picBoxOppHandDown.Click += new System.EventHandler(this.picBoxOppHandDown_Click);
      this.picBoxOppHandDown.MouseEnter += new System.EventHandler(this.picBoxOppHandDown_MouseEnter);
      // 
      // picBoxOppHand
      // 
      this.picBoxOppHand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.picBoxOppHand.Image = ((System.Drawing.Image)(resources.GetObject("picBoxOppHand.Image")));
      this.picBoxOppHand.InitialImage = global::TeldeRel.Poker.Properties.Resources.OppHand_High_Cards;
      this.picBoxOppHand.Location = new System.Drawing.Point(0, 0);
      this.picBoxOppHand.Name = "picBoxOppHand";
      this.picBoxOppHand.Size = new System.Drawing.Size(146, 44);
      this.picBoxOppHand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxOppHand.TabIndex = 39;
      this.picBoxOppHand.TabStop = false;
      // 
      // picBoxCard1
      // 
      this.picBoxCard1.Image = global::TeldeRel.Poker.Properties.Resources.Card_Closed;
      this.picBoxCard1.Location = new System.Drawing.Point(0, 2);
      this.picBoxCard1.Name = "picBoxCard1";
      this.picBoxCard1.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard1.TabIndex = 0;
      this.picBoxCard1.TabStop = false;
      this.picBoxCard1.Tag = "0";
      this.picBoxCard1.Visible = false;
      this.picBoxCard1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard1_MouseClick);
      // 
      // picBoxCard2
      // 
      this.picBoxCard2.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard2.Image")));
      this.picBoxCard2.Location = new System.Drawing.Point(32, 2);
      this.picBoxCard2.Name = "picBoxCard2";
      this.picBoxCard2.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard2.TabIndex = 1;
      this.picBoxCard2.TabStop = false;
      this.picBoxCard2.Tag = "1";
      this.picBoxCard2.Visible = false;
      this.picBoxCard2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard2_MouseClick);
      // 
      // picBoxCard3
      // 
      this.picBoxCard3.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard3.Image")));
      this.picBoxCard3.Location = new System.Drawing.Point(64, 2);
      this.picBoxCard3.Name = "picBoxCard3";
      this.picBoxCard3.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard3.TabIndex = 2;
      this.picBoxCard3.TabStop = false;
      this.picBoxCard3.Tag = "2";
      this.picBoxCard3.Visible = false;
      this.picBoxCard3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard3_MouseClick);
      // 
      // picBoxCard4
      // 
      this.picBoxCard4.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard4.Image")));
      this.picBoxCard4.Location = new System.Drawing.Point(96, 2);
      this.picBoxCard4.Name = "picBoxCard4";
      this.picBoxCard4.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard4.TabIndex = 3;
      this.picBoxCard4.TabStop = false;
      this.picBoxCard4.Tag = "3";
      this.picBoxCard4.Visible = false;
      this.picBoxCard4.Click += new System.EventHandler(this.picBoxCard4_Click);
      this.picBoxCard4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard4_MouseClick);
      // 
      // picBoxCard5
      // 
      this.picBoxCard5.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard5.Image")));
      this.picBoxCard5.Location = new System.Drawing.Point(128, 2);
      this.picBoxCard5.Name = "picBoxCard5";
      this.picBoxCard5.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard5.TabIndex = 4;
      this.picBoxCard5.TabStop = false;
      this.picBoxCard5.Tag = "4";
      this.picBoxCard5.Visible = false;
      this.picBoxCard5.Click += new System.EventHandler(this.picBoxCard5_Click);
      this.picBoxCard5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard5_MouseClick);
      // 
      // picBoxCard6
      // 
      this.picBoxCard6.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard6.Image")));
      this.picBoxCard6.Location = new System.Drawing.Point(0, 56);
      this.picBoxCard6.Name = "picBoxCard6";
      this.picBoxCard6.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard6.TabIndex = 5;
      this.picBoxCard6.TabStop = false;
      this.picBoxCard6.Tag = "5";
      this.picBoxCard6.Visible = false;
      this.picBoxCard6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard6_MouseClick);
      // 
      // picBoxCard7
      // 
      this.picBoxCard7.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard7.Image")));
      this.picBoxCard7.Location = new System.Drawing.Point(32, 56);
      this.picBoxCard7.Name = "picBoxCard7";
      this.picBoxCard7.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard7.TabIndex = 6;
      this.picBoxCard7.TabStop = false;
      this.picBoxCard7.Tag = "6";
      this.picBoxCard7.Visible = false;
      this.picBoxCard7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard7_MouseClick);
      // 
      // picBoxCard8
      // 
      this.picBoxCard8.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard8.Image")));
      this.picBoxCard8.Location = new System.Drawing.Point(64, 56);
      this.picBoxCard8.Name = "picBoxCard8";
      this.picBoxCard8.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard8.TabIndex = 7;
      this.picBoxCard8.TabStop = false;
      this.picBoxCard8.Tag = "7";
      this.picBoxCard8.Visible = false;
      this.picBoxCard8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard8_MouseClick);
      // 
      // picBoxCard9
      // 
      this.picBoxCard9.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard9.Image")));
      this.picBoxCard9.Location = new System.Drawing.Point(96, 56);
      this.picBoxCard9.Name = "picBoxCard9";
      this.picBoxCard9.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard9.TabIndex = 8;
      this.picBoxCard9.TabStop = false;
      this.picBoxCard9.Tag = "8";
      this.picBoxCard9.Visible = false;
      this.picBoxCard9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard9_MouseClick);
      // 
      // picBoxCard10
      // 
      this.picBoxCard10.Image = ((System.Drawing.Image)(resources.GetObject("picBoxCard10.Image")));
      this.picBoxCard10.Location = new System.Drawing.Point(128, 56);
      this.picBoxCard10.Name = "picBoxCard10";
      this.picBoxCard10.Size = new System.Drawing.Size(30, 50);
      this.picBoxCard10.TabIndex = 9;
      this.picBoxCard10.TabStop = false;
      this.picBoxCard10.Tag = "9";
      this.picBoxCard10.Visible = false;
      this.picBoxCard10.Click += new System.EventHandler(this.picBoxCard10_Click);
      this.picBoxCard10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard10_MouseClick);
      // 
      // picBoxCard11
      // 
      this.picBoxCard11.Image = global::TeldeRel.Poker.Properties.Resources.Card_Pink_Closed;
      this.picBoxCard11.Location = new System.Drawing.Point(12, 112);
      this.picBoxCard11.Name = "picBoxCard11";
      this.picBoxCard11.Size = new System.Drawing.Size(34, 45);
      this.picBoxCard11.TabIndex = 10;
      this.picBoxCard11.TabStop = false;
      this.picBoxCard11.Tag = "10";
      this.picBoxCard11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard11_MouseClick);
      // 
      // picBoxCard12
      // 
      this.picBoxCard12.Image = global::TeldeRel.Poker.Properties.Resources.Card_Pink_Closed;
      this.picBoxCard12.Location = new System.Drawing.Point(49, 112);
      this.picBoxCard12.Name = "picBoxCard12";
      this.picBoxCard12.Size = new System.Drawing.Size(34, 45);
      this.picBoxCard12.TabIndex = 11;
      this.picBoxCard12.TabStop = false;
      this.picBoxCard12.Tag = "11";
      this.picBoxCard12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard12_MouseClick);
      // 
      // picBoxCard13
      // 
      this.picBoxCard13.Image = global::TeldeRel.Poker.Properties.Resources.Card_Pink_Closed;
      this.picBoxCard13.Location = new System.Drawing.Point(87, 112);
      this.picBoxCard13.Name = "picBoxCard13";
      this.picBoxCard13.Size = new System.Drawing.Size(34, 45);
      this.picBoxCard13.TabIndex = 12;
      this.picBoxCard13.TabStop = false;
      this.picBoxCard13.Tag = "12";
      this.picBoxCard13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard13_MouseClick);
      // 
      // picBoxCard14
      // 
      this.picBoxCard14.Image = global::TeldeRel.Poker.Properties.Resources.Card_Pink_Closed;
      this.picBoxCard14.Location = new System.Drawing.Point(124, 112);
      this.picBoxCard14.Name = "picBoxCard14";
      this.picBoxCard14.Size = new System.Drawing.Size(34, 45);
      this.picBoxCard14.TabIndex = 13;
      this.picBoxCard14.TabStop = false;
      this.picBoxCard14.Tag = "13";
      this.picBoxCard14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picBoxCard14_MouseClick);
      // 
      // picBoxM
      // 
      this.picBoxM.Image = global::TeldeRel.Poker.Properties.Resources.States_Plus_Reg;
      this.picBoxM.Location = new System.Drawing.Point(58, 0);
      this.picBoxM.Name = "picBoxM";
      this.picBoxM.Size = new System.Drawing.Size(47, 46);
      this.picBoxM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxM.TabIndex = 18;
      this.picBoxM.TabStop = false;
      this.picBoxM.Tag = "0";
      this.picBoxM.DoubleClick += new System.EventHandler(this.picBoxM_DoubleClick);
      this.picBoxM.MouseLeave += new System.EventHandler(this.picBoxM_MouseLeave);
      this.picBoxM.Click += new System.EventHandler(this.picBoxM_Click);
      this.picBoxM.MouseEnter += new System.EventHandler(this.picBoxM_MouseEnter);
      // 
      // picBoxPercent
      // 
      this.picBoxPercent.Image = global::TeldeRel.Poker.Properties.Resources.States_Percent_Reg;
      this.picBoxPercent.Location = new System.Drawing.Point(106, 0);
      this.picBoxPercent.Name = "picBoxPercent";
      this.picBoxPercent.Size = new System.Drawing.Size(47, 46);
      this.picBoxPercent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxPercent.TabIndex = 17;
      this.picBoxPercent.TabStop = false;
      this.picBoxPercent.Tag = "1";
      this.picBoxPercent.DoubleClick += new System.EventHandler(this.picBoxPercent_DoubleClick);
      this.picBoxPercent.MouseLeave += new System.EventHandler(this.picBoxPercent_MouseLeave);
      this.picBoxPercent.Click += new System.EventHandler(this.picBoxPercent_Click);
      this.picBoxPercent.MouseEnter += new System.EventHandler(this.picBoxPercent_MouseEnter);
      // 
      // picBoxWins
      // 
      this.picBoxWins.Image = global::TeldeRel.Poker.Properties.Resources.States_W_Reg;
      this.picBoxWins.Location = new System.Drawing.Point(11, 0);
      this.picBoxWins.Name = "picBoxWins";
      this.picBoxWins.Size = new System.Drawing.Size(47, 46);
      this.picBoxWins.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxWins.TabIndex = 16;
      this.picBoxWins.TabStop = false;
      this.picBoxWins.Tag = "2";
      this.picBoxWins.DoubleClick += new System.EventHandler(this.picBoxWins_DoubleClick);
      this.picBoxWins.MouseLeave += new System.EventHandler(this.picBoxWins_MouseLeave);
      this.picBoxWins.Click += new System.EventHandler(this.picBoxWins_Click);
      this.picBoxWins.MouseEnter += new System.EventHandler(this.picBoxWins_MouseEnter);
      // 
      // picBoxKind4
      // 
      this.picBoxKind4.Image = ((System.Drawing.Image)(resources.GetObject("picBoxKind4.Image")));
      this.picBoxKind4.Location = new System.Drawing.Point(126, 0);
      this.picBoxKind4.Name = "picBoxKind4";
      this.picBoxKind4.Size = new System.Drawing.Size(40, 41);
      this.picBoxKind4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxKind4.TabIndex = 15;
      this.picBoxKind4.TabStop = false;
      this.picBoxKind4.Tag = "3";
      this.picBoxKind4.MouseLeave += new System.EventHandler(this.picBoxKind4_MouseLeave);
      this.picBoxKind4.Click += new System.EventHandler(this.picBoxKind4_Click);
      this.picBoxKind4.MouseEnter += new System.EventHandler(this.picBoxKind4_MouseEnter);
      // 
      // picBoxKind3
      // 
      this.picBoxKind3.Image = ((System.Drawing.Image)(resources.GetObject("picBoxKind3.Image")));
      this.picBoxKind3.Location = new System.Drawing.Point(42, 0);
      this.picBoxKind3.Name = "picBoxKind3";
      this.picBoxKind3.Size = new System.Drawing.Size(40, 41);
      this.picBoxKind3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxKind3.TabIndex = 14;
      this.picBoxKind3.TabStop = false;
      this.picBoxKind3.Tag = "1";
      this.picBoxKind3.MouseLeave += new System.EventHandler(this.picBoxKind3_MouseLeave);
      this.picBoxKind3.Click += new System.EventHandler(this.picBoxKind3_Click);
      this.picBoxKind3.MouseEnter += new System.EventHandler(this.picBoxKind3_MouseEnter);
      // 
      // picBoxKind1
      // 
      this.picBoxKind1.Image = ((System.Drawing.Image)(resources.GetObject("picBoxKind1.Image")));
      this.picBoxKind1.Location = new System.Drawing.Point(0, 0);
      this.picBoxKind1.Name = "picBoxKind1";
      this.picBoxKind1.Size = new System.Drawing.Size(40, 41);
      this.picBoxKind1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxKind1.TabIndex = 13;
      this.picBoxKind1.TabStop = false;
      this.picBoxKind1.Tag = "0";
      this.picBoxKind1.MouseLeave += new System.EventHandler(this.picBoxKind1_MouseLeave);
      this.picBoxKind1.Click += new System.EventHandler(this.picBoxKind1_Click);
      this.picBoxKind1.MouseEnter += new System.EventHandler(this.picBoxKind1_MouseEnter);
      // 
      // picBoxKind2
      // 
      this.picBoxKind2.Image = ((System.Drawing.Image)(resources.GetObject("picBoxKind2.Image")));
      this.picBoxKind2.Location = new System.Drawing.Point(84, 0);
      this.picBoxKind2.Name = "picBoxKind2";
      this.picBoxKind2.Size = new System.Drawing.Size(40, 41);
      this.picBoxKind2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxKind2.TabIndex = 12;
      this.picBoxKind2.TabStop = false;
      this.picBoxKind2.Tag = "2";
      this.picBoxKind2.MouseLeave += new System.EventHandler(this.picBoxKind2_MouseLeave);
      this.picBoxKind2.Click += new System.EventHandler(this.picBoxKind2_Click);
      this.picBoxKind2.MouseEnter += new System.EventHandler(this.picBoxKind2_MouseEnter);
      // 
      // picBoxPlayersCount
      // 
      this.picBoxPlayersCount.BackColor = System.Drawing.Color.Transparent;
      this.picBoxPlayersCount.Image = ((System.Drawing.Image)(resources.GetObject("picBoxPlayersCount.Image")));
      this.picBoxPlayersCount.Location = new System.Drawing.Point(356, 722);
      this.picBoxPlayersCount.Name = "picBoxPlayersCount";
      this.picBoxPlayersCount.Size = new System.Drawing.Size(18, 22);
      this.picBoxPlayersCount.TabIndex = 12;
      this.picBoxPlayersCount.TabStop = false;
      this.picBoxPlayersCount.Tag = "1";
      this.picBoxPlayersCount.Visible = false;
      this.picBoxPlayersCount.MouseLeave += new System.EventHandler(this.picBoxPlayersCount_MouseLeave);
      this.picBoxPlayersCount.MouseEnter += new System.EventHandler(this.picBoxPlayersCount_MouseEnter);
      // 
      // picBoxCalculate
      // 
      this.picBoxCalculate.BackColor = System.Drawing.Color.Transparent;
      this.picBoxCalculate.Location = new System.Drawing.Point(66, 334);
      this.picBoxCalculate.Name = "picBoxCalculate";
      this.picBoxCalculate.Size = new System.Drawing.Size(78, 87);
      this.picBoxCalculate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxCalculate.TabIndex = 11;
      this.picBoxCalculate.TabStop = false;
      this.picBoxCalculate.Tag = "0";
      this.toolTipPicture.SetToolTip(this.picBoxCalculate, "Calculate");
      this.picBoxCalculate.DoubleClick += new System.EventHandler(this.picBoxCalculate_DoubleClick);
      this.picBoxCalculate.MouseLeave += new System.EventHandler(this.picBoxCalculate_MouseLeave);
      this.picBoxCalculate.Click += new System.EventHandler(this.picBoxCalculate_Click);
      this.picBoxCalculate.MouseEnter += new System.EventHandler(this.picBoxCalculate_MouseEnter);
      // 
      // panelControlBox
      // 
      this.panelControlBox.AutoSize = true;
      this.panelControlBox.BackColor = System.Drawing.Color.Transparent;
      this.panelControlBox.Controls.Add(this.picBoxMinimize);
      this.panelControlBox.Controls.Add(this.picBoxDrag);
      this.panelControlBox.Controls.Add(this.picBoxBackground);
      this.panelControlBox.Controls.Add(this.picBoxClose);
      this.panelControlBox.Controls.Add(this.picBoxHelp);
      this.panelControlBox.Controls.Add(this.picBoxArrow);
      this.panelControlBox.Location = new System.Drawing.Point(0, 701);
      this.panelControlBox.Name = "panelControlBox";
      this.panelControlBox.Size = new System.Drawing.Size(251, 43);
      this.panelControlBox.TabIndex = 26;
      // 
      // picBoxMinimize
      // 
      this.picBoxMinimize.BackColor = System.Drawing.Color.Transparent;
      this.picBoxMinimize.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_Mini_Reg_Vert;
      this.picBoxMinimize.Location = new System.Drawing.Point(41, 3);
      this.picBoxMinimize.Margin = new System.Windows.Forms.Padding(0);
      this.picBoxMinimize.Name = "picBoxMinimize";
      this.picBoxMinimize.Size = new System.Drawing.Size(40, 40);
      this.picBoxMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxMinimize.TabIndex = 5;
      this.picBoxMinimize.TabStop = false;
      this.picBoxMinimize.Tag = "4";
      this.toolTipPicture.SetToolTip(this.picBoxMinimize, "Minimize");
      this.picBoxMinimize.MouseLeave += new System.EventHandler(this.picBoxMinimize_MouseLeave);
      this.picBoxMinimize.Click += new System.EventHandler(this.picBoxMinimize_Click);
      this.picBoxMinimize.MouseEnter += new System.EventHandler(this.picBoxMinimize_MouseEnter);
      // 
      // picBoxDrag
      // 
      this.picBoxDrag.BackColor = System.Drawing.Color.Transparent;
      this.picBoxDrag.Cursor = System.Windows.Forms.Cursors.NoMove2D;
      this.picBoxDrag.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_Drag_Reg_Vert;
      this.picBoxDrag.Location = new System.Drawing.Point(0, 3);
      this.picBoxDrag.Margin = new System.Windows.Forms.Padding(0);
      this.picBoxDrag.Name = "picBoxDrag";
      this.picBoxDrag.Size = new System.Drawing.Size(40, 40);
      this.picBoxDrag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxDrag.TabIndex = 4;
      this.picBoxDrag.TabStop = false;
      this.picBoxDrag.Tag = "5";
      this.toolTipPicture.SetToolTip(this.picBoxDrag, "Drag Window");
      this.picBoxDrag.MouseLeave += new System.EventHandler(this.picBoxDrag_MouseLeave);
      this.picBoxDrag.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxDrag_MouseMove);
      this.picBoxDrag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxDrag_MouseDown);
      this.picBoxDrag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxDrag_MouseUp);
      this.picBoxDrag.MouseEnter += new System.EventHandler(this.picBoxDrag_MouseEnter);
      // 
      // picBoxBackground
      // 
      this.picBoxBackground.BackColor = System.Drawing.Color.Transparent;
      this.picBoxBackground.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_BG_Reg_Vert;
      this.picBoxBackground.Location = new System.Drawing.Point(208, 3);
      this.picBoxBackground.Margin = new System.Windows.Forms.Padding(0);
      this.picBoxBackground.Name = "picBoxBackground";
      this.picBoxBackground.Size = new System.Drawing.Size(40, 40);
      this.picBoxBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxBackground.TabIndex = 3;
      this.picBoxBackground.TabStop = false;
      this.picBoxBackground.Tag = "3";
      this.toolTipPicture.SetToolTip(this.picBoxBackground, "Change Background");
      this.picBoxBackground.MouseLeave += new System.EventHandler(this.picBoxBackground_MouseLeave);
      this.picBoxBackground.Click += new System.EventHandler(this.picBoxBackground_Click);
      this.picBoxBackground.MouseEnter += new System.EventHandler(this.picBoxBackground_MouseEnter);
      // 
      // picBoxClose
      // 
      this.picBoxClose.BackColor = System.Drawing.Color.Transparent;
      this.picBoxClose.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_Close_Reg_Vert;
      this.picBoxClose.Location = new System.Drawing.Point(169, 3);
      this.picBoxClose.Margin = new System.Windows.Forms.Padding(0);
      this.picBoxClose.Name = "picBoxClose";
      this.picBoxClose.Size = new System.Drawing.Size(40, 40);
      this.picBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxClose.TabIndex = 2;
      this.picBoxClose.TabStop = false;
      this.picBoxClose.Tag = "2";
      this.toolTipPicture.SetToolTip(this.picBoxClose, "Exit");
      this.picBoxClose.MouseLeave += new System.EventHandler(this.picBoxClose_MouseLeave);
      this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
      this.picBoxClose.MouseEnter += new System.EventHandler(this.picBoxClose_MouseEnter);
      // 
      // picBoxHelp
      // 
      this.picBoxHelp.BackColor = System.Drawing.Color.Transparent;
      this.picBoxHelp.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_Help_Reg_Vert;
      this.picBoxHelp.Location = new System.Drawing.Point(127, 3);
      this.picBoxHelp.Margin = new System.Windows.Forms.Padding(0);
      this.picBoxHelp.Name = "picBoxHelp";
      this.picBoxHelp.Size = new System.Drawing.Size(40, 40);
      this.picBoxHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxHelp.TabIndex = 1;
      this.picBoxHelp.TabStop = false;
      this.picBoxHelp.Tag = "1";
      this.toolTipPicture.SetToolTip(this.picBoxHelp, "Help");
      this.picBoxHelp.MouseLeave += new System.EventHandler(this.picBoxHelp_MouseLeave);
      this.picBoxHelp.Click += new System.EventHandler(this.picBoxHelp_Click);
      this.picBoxHelp.MouseEnter += new System.EventHandler(this.picBoxHelp_MouseEnter);
      // 
      // picBoxArrow
      // 
      this.picBoxArrow.BackColor = System.Drawing.Color.Transparent;
      this.picBoxArrow.Image = global::TeldeRel.Poker.Properties.Resources.ContBox_Layout_Reg_Vert;
      this.picBoxArrow.Location = new System.Drawing.Point(84, 3);
      this.picBoxArrow.Margin = new System.Windows.Forms.Padding(0);
      this.picBoxArrow.Name = "picBoxArrow";
      this.picBoxArrow.Size = new System.Drawing.Size(40, 40);
      this.picBoxArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxArrow.TabIndex = 0;
      this.picBoxArrow.TabStop = false;
      this.picBoxArrow.Tag = "0";
      this.toolTipPicture.SetToolTip(this.picBoxArrow, "Rotate Window");
      this.picBoxArrow.MouseLeave += new System.EventHandler(this.picBoxArrow_MouseLeave);
      this.picBoxArrow.Click += new System.EventHandler(this.picBoxArrow_Click);
      this.picBoxArrow.MouseEnter += new System.EventHandler(this.picBoxArrow_MouseEnter);
      // 
      // timerUI
      // 
      this.timerUI.Interval = 25;
      this.timerUI.Tick += new System.EventHandler(this.timerUI_Tick);
      // 
      // imageListGameNameVertical
      // 
      this.imageListGameNameVertical.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGameNameVertical.ImageStream")));
      this.imageListGameNameVertical.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListGameNameVertical.Images.SetKeyName(0, "GameName_texas_horizontal.png");
      this.imageListGameNameVertical.Images.SetKeyName(1, "GameName_omaha_horizontal.png");
      this.imageListGameNameVertical.Images.SetKeyName(2, "GameName_five_horizontal.png");
      this.imageListGameNameVertical.Images.SetKeyName(3, "GameName_seven_horizontal.png");
      // 
      // imageListNumbers
      // 
      this.imageListNumbers.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNumbers.ImageStream")));
      this.imageListNumbers.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListNumbers.Images.SetKeyName(0, "Big2-regular.png");
      this.imageListNumbers.Images.SetKeyName(1, "Big3-regular.png");
      this.imageListNumbers.Images.SetKeyName(2, "Big4-regular.png");
      this.imageListNumbers.Images.SetKeyName(3, "Big5-regular.png");
      this.imageListNumbers.Images.SetKeyName(4, "Big6-regular.png");
      this.imageListNumbers.Images.SetKeyName(5, "Big7-regular.png");
      this.imageListNumbers.Images.SetKeyName(6, "Big8-regular.png");
      this.imageListNumbers.Images.SetKeyName(7, "Big9-regular.png");
      this.imageListNumbers.Images.SetKeyName(8, "Big10-regular.png");
      this.imageListNumbers.Images.SetKeyName(9, "BigJ-regular.png");
      this.imageListNumbers.Images.SetKeyName(10, "BigQ-regular.png");
      this.imageListNumbers.Images.SetKeyName(11, "BigK-regular.png");
      this.imageListNumbers.Images.SetKeyName(12, "BigA-regular.png");
      this.imageListNumbers.Images.SetKeyName(13, "Big2-rollover.png");
      this.imageListNumbers.Images.SetKeyName(14, "Big3-rollover.png");
      this.imageListNumbers.Images.SetKeyName(15, "Big4-rollover.png");
      this.imageListNumbers.Images.SetKeyName(16, "Big5-rollover.png");
      this.imageListNumbers.Images.SetKeyName(17, "Big6-rollover.png");
      this.imageListNumbers.Images.SetKeyName(18, "Big7-rollover.png");
      this.imageListNumbers.Images.SetKeyName(19, "Big8-rollover.png");
      this.imageListNumbers.Images.SetKeyName(20, "Big9-rollover.png");
      this.imageListNumbers.Images.SetKeyName(21, "Big10-rollover.png");
      this.imageListNumbers.Images.SetKeyName(22, "BigJ-rollover.png");
      this.imageListNumbers.Images.SetKeyName(23, "BigQ-rollover.png");
      this.imageListNumbers.Images.SetKeyName(24, "BigK-rollover.png");
      this.imageListNumbers.Images.SetKeyName(25, "BigA-rollover.png");
      // 
      // imageListNumbersSmall
      // 
      this.imageListNumbersSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNumbersSmall.ImageStream")));
      this.imageListNumbersSmall.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListNumbersSmall.Images.SetKeyName(0, "NumA-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(1, "NumK-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(2, "NumQ-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(3, "NumJ-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(4, "Num10-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(5, "Num9-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(6, "Num8-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(7, "Num7-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(8, "Num6-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(9, "Num5-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(10, "Num4-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(11, "Num3-regular.png");
      this.imageListNumbersSmall.Images.SetKeyName(12, "Num2-regular.png");
      // 
      // imageListGameNameHoriz
      // 
      this.imageListGameNameHoriz.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGameNameHoriz.ImageStream")));
      this.imageListGameNameHoriz.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListGameNameHoriz.Images.SetKeyName(0, "GameName_texas_vertical.png");
      this.imageListGameNameHoriz.Images.SetKeyName(1, "GameName_omaha_vertical.png");
      this.imageListGameNameHoriz.Images.SetKeyName(2, "GameName_five_vertical.png");
      this.imageListGameNameHoriz.Images.SetKeyName(3, "GameName_seven_vertical.png");
      // 
      // panelPercents
      // 
      this.panelPercents.BackColor = System.Drawing.Color.Transparent;
      this.panelPercents.Controls.Add(this.picBoxM);
      this.panelPercents.Controls.Add(this.picBoxPercent);
      this.panelPercents.Controls.Add(this.picBoxWins);
      this.panelPercents.Location = new System.Drawing.Point(63, 560);
      this.panelPercents.Name = "panelPercents";
      this.panelPercents.Size = new System.Drawing.Size(168, 50);
      this.panelPercents.TabIndex = 27;
      // 
      // panelKinds
      // 
      this.panelKinds.BackColor = System.Drawing.Color.Transparent;
      this.panelKinds.Controls.Add(this.picBoxKind4);
      this.panelKinds.Controls.Add(this.picBoxKind1);
      this.panelKinds.Controls.Add(this.picBoxKind3);
      this.panelKinds.Controls.Add(this.picBoxKind2);
      this.panelKinds.Location = new System.Drawing.Point(208, 95);
      this.panelKinds.Name = "panelKinds";
      this.panelKinds.Size = new System.Drawing.Size(168, 42);
      this.panelKinds.TabIndex = 28;
      this.panelKinds.Visible = false;
      // 
      // picBoxScore
      // 
      this.picBoxScore.BackColor = System.Drawing.Color.Transparent;
      this.picBoxScore.Image = global::TeldeRel.Poker.Properties.Resources.Act_your_score_regular;
      this.picBoxScore.Location = new System.Drawing.Point(96, 83);
      this.picBoxScore.Name = "picBoxScore";
      this.picBoxScore.Size = new System.Drawing.Size(95, 91);
      this.picBoxScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxScore.TabIndex = 29;
      this.picBoxScore.TabStop = false;
      this.picBoxScore.Tag = "1";
      this.toolTipPicture.SetToolTip(this.picBoxScore, "Click For New Game");
      this.picBoxScore.MouseLeave += new System.EventHandler(this.picBoxScore_MouseLeave);
      this.picBoxScore.Click += new System.EventHandler(this.picBoxScore_Click);
      this.picBoxScore.MouseEnter += new System.EventHandler(this.picBoxScore_MouseEnter);
      // 
      // picBoxPlayersNumber
      // 
      this.picBoxPlayersNumber.BackColor = System.Drawing.Color.Transparent;
      this.picBoxPlayersNumber.Image = global::TeldeRel.Poker.Properties.Resources.vertical_players_number_fra;
      this.picBoxPlayersNumber.Location = new System.Drawing.Point(145, 338);
      this.picBoxPlayersNumber.Name = "picBoxPlayersNumber";
      this.picBoxPlayersNumber.Size = new System.Drawing.Size(74, 87);
      this.picBoxPlayersNumber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxPlayersNumber.TabIndex = 32;
      this.picBoxPlayersNumber.TabStop = false;
      this.picBoxPlayersNumber.Click += new System.EventHandler(this.picBoxPlayersNumber_Click);
      // 
      // picBoxPlayersDown
      // 
      this.picBoxPlayersDown.BackColor = System.Drawing.Color.Transparent;
      this.picBoxPlayersDown.Image = ((System.Drawing.Image)(resources.GetObject("picBoxPlayersDown.Image")));
      this.picBoxPlayersDown.Location = new System.Drawing.Point(175, 382);
      this.picBoxPlayersDown.Name = "picBoxPlayersDown";
      this.picBoxPlayersDown.Size = new System.Drawing.Size(11, 10);
      this.picBoxPlayersDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxPlayersDown.TabIndex = 33;
      this.picBoxPlayersDown.TabStop = false;
      this.picBoxPlayersDown.Tag = "0";
      this.toolTipPicture.SetToolTip(this.picBoxPlayersDown, "Substruct Player(s)");
      this.picBoxPlayersDown.DoubleClick += new System.EventHandler(this.picBoxPlayersDown_DoubleClick);
      this.picBoxPlayersDown.MouseLeave += new System.EventHandler(this.picBoxPlayersDown_MouseLeave);
      this.picBoxPlayersDown.Click += new System.EventHandler(this.picBoxPlayersDown_Click);
      this.picBoxPlayersDown.MouseEnter += new System.EventHandler(this.picBoxPlayersDown_MouseEnter);
      // 
      // picBoxPlayersUp
      // 
      this.picBoxPlayersUp.BackColor = System.Drawing.Color.Transparent;
      this.picBoxPlayersUp.Image = global::TeldeRel.Poker.Properties.Resources.upper_errow_normal;
      this.picBoxPlayersUp.Location = new System.Drawing.Point(175, 355);
      this.picBoxPlayersUp.Name = "picBoxPlayersUp";
      this.picBoxPlayersUp.Size = new System.Drawing.Size(11, 10);
      this.picBoxPlayersUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxPlayersUp.TabIndex = 34;
      this.picBoxPlayersUp.TabStop = false;
      this.picBoxPlayersUp.Tag = "1";
      this.toolTipPicture.SetToolTip(this.picBoxPlayersUp, "Add Player(s)");
      this.picBoxPlayersUp.DoubleClick += new System.EventHandler(this.picBoxPlayersUp_DoubleClick);
      this.picBoxPlayersUp.MouseLeave += new System.EventHandler(this.picBoxPlayersUp_MouseLeave);
      this.picBoxPlayersUp.Click += new System.EventHandler(this.picBoxPlayersUp_Click);
      this.picBoxPlayersUp.MouseEnter += new System.EventHandler(this.picBoxPlayersUp_MouseEnter);
      // 
      // lblPlayersCount
      // 
      this.lblPlayersCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblPlayersCount.AutoSize = true;
      this.lblPlayersCount.BackColor = System.Drawing.Color.Transparent;
      this.lblPlayersCount.ForeColor = System.Drawing.SystemColors.Info;
      this.lblPlayersCount.Location = new System.Drawing.Point(174, 367);
      this.lblPlayersCount.Name = "lblPlayersCount";
      this.lblPlayersCount.Size = new System.Drawing.Size(13, 13);
      this.lblPlayersCount.TabIndex = 35;
      this.lblPlayersCount.Text = "0";
      this.lblPlayersCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // picBoxMainMenu
      // 
      this.picBoxMainMenu.BackColor = System.Drawing.Color.Transparent;
      this.picBoxMainMenu.Image = global::TeldeRel.Poker.Properties.Resources.main_menu_vertical_normal;
      this.picBoxMainMenu.Location = new System.Drawing.Point(0, 0);
      this.picBoxMainMenu.Name = "picBoxMainMenu";
      this.picBoxMainMenu.Size = new System.Drawing.Size(59, 44);
      this.picBoxMainMenu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBoxMainMenu.TabIndex = 36;
      this.picBoxMainMenu.TabStop = false;
      this.toolTipPicture.SetToolTip(this.picBoxMainMenu, "Main Menu");
      this.picBoxMainMenu.MouseLeave += new System.EventHandler(this.picBoxMainMenu_MouseLeave);
      this.picBoxMainMenu.Click += new System.EventHandler(this.picBoxMainMenu_Click);
      this.picBoxMainMenu.MouseEnter += new System.EventHandler(this.picBoxMainMenu_MouseEnter);
      // 
      // lblScore
      // 
      this.lblScore.BackColor = System.Drawing.Color.Transparent;
      this.lblScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.lblScore.ForeColor = System.Drawing.SystemColors.Info;
      this.lblScore.Location = new System.Drawing.Point(120, 121);
      this.lblScore.Name = "lblScore";
      this.lblScore.Size = new System.Drawing.Size(47, 13);
      this.lblScore.TabIndex = 37;
      this.lblScore.Text = "0.0";
      this.lblScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panelOddsVertical
      // 
      this.panelOddsVertical.BackColor = System.Drawing.Color.Transparent;
      this.panelOddsVertical.BackgroundImage = global::TeldeRel.Poker.Properties.Resources.Odds_Table_Vertical;
      this.panelOddsVertical.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.panelOddsVertical.Controls.Add(this.lblOddsBaseVertical);
      this.panelOddsVertical.Location = new System.Drawing.Point(316, 553);
      this.panelOddsVertical.Margin = new System.Windows.Forms.Padding(0);
      this.panelOddsVertical.Name = "panelOddsVertical";
      this.panelOddsVertical.Size = new System.Drawing.Size(191, 191);
      this.panelOddsVertical.TabIndex = 38;
      this.panelOddsVertical.Visible = false;
      this.panelOddsVertical.MouseHover += new System.EventHandler(this.panelOddsVertical_MouseHover);
      this.panelOddsVertical.MouseEnter += new System.EventHandler(this.panelOddsVertical_MouseEnter);
      // 
      // lblOddsBaseVertical
      // 
      this.lblOddsBaseVertical.BackColor = System.Drawing.SystemColors.Control;
      this.lblOddsBaseVertical.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.lblOddsBaseVertical.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(243)))), ((int)(((byte)(182)))));
      this.lblOddsBaseVertical.Location = new System.Drawing.Point(87, 43);
      this.lblOddsBaseVertical.Margin = new System.Windows.Forms.Padding(0);
      this.lblOddsBaseVertical.Name = "lblOddsBaseVertical";
      this.lblOddsBaseVertical.Size = new System.Drawing.Size(28, 14);
      this.lblOddsBaseVertical.TabIndex = 41;
      this.lblOddsBaseVertical.Text = "44.44";
      this.lblOddsBaseVertical.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblOddsBaseVertical.Visible = false;
      // 
      // panelOddsHorizontal
      // 
      this.panelOddsHorizontal.BackColor = System.Drawing.Color.Transparent;
      this.panelOddsHorizontal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelOddsHorizontal.BackgroundImage")));
      this.panelOddsHorizontal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.panelOddsHorizontal.Location = new System.Drawing.Point(300, 375);
      this.panelOddsHorizontal.Margin = new System.Windows.Forms.Padding(0);
      this.panelOddsHorizontal.Name = "panelOddsHorizontal";
      this.panelOddsHorizontal.Size = new System.Drawing.Size(198, 145);
      this.panelOddsHorizontal.TabIndex = 39;
      this.panelOddsHorizontal.MouseHover += new System.EventHandler(this.panelOddsHorizontal_MouseHover);
      this.panelOddsHorizontal.MouseEnter += new System.EventHandler(this.panelOddsHorizontal_MouseEnter);
      // 
      // picBoxOddsButton
      // 
      this.picBoxOddsButton.BackColor = System.Drawing.Color.Transparent;
      this.picBoxOddsButton.Image = global::TeldeRel.Poker.Properties.Resources.Odds_Btn_Reg;
      this.picBoxOddsButton.Location = new System.Drawing.Point(3, 650);
      this.picBoxOddsButton.Name = "picBoxOddsButton";
      this.picBoxOddsButton.Size = new System.Drawing.Size(58, 44);
      this.picBoxOddsButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBoxOddsButton.TabIndex = 40;
      this.picBoxOddsButton.TabStop = false;
      this.picBoxOddsButton.MouseLeave += new System.EventHandler(this.picBoxOddsButton_MouseLeave);
      this.picBoxOddsButton.Click += new System.EventHandler(this.picBoxOddsButton_Click);
      this.picBoxOddsButton.MouseEnter += new System.EventHandler(this.picBoxOddsButton_MouseEnter);
      // 
      // panel10Vert
      // 
      this.panel10Vert.BackColor = System.Drawing.SystemColors.Control;
      this.panel10Vert.Controls.Add(this.picBox_Kinds_Tiltan);
      this.panel10Vert.Controls.Add(this.picBox_Kinds_10);
      this.panel10Vert.Controls.Add(this.picBox_Kinds_Lev);
      this.panel10Vert.Controls.Add(this.picBox_Kinds_Diamond);
      this.panel10Vert.Controls.Add(this.PicBox_Kinds_Ale);
      this.panel10Vert.Location = new System.Drawing.Point(258, 244);
      this.panel10Vert.Margin = new System.Windows.Forms.Padding(0);
      this.panel10Vert.Name = "panel10Vert";
      this.panel10Vert.Size = new System.Drawing.Size(58, 59);
      this.panel10Vert.TabIndex = 41;
      this.panel10Vert.Visible = false;
      this.panel10Vert.MouseLeave += new System.EventHandler(this.panel10Vert_MouseLeave);
      this.panel10Vert.Paint += new System.Windows.Forms.PaintEventHandler(this.panel10Vert_Paint);
      // 
      // picBox_Kinds_Tiltan
      // 
      this.picBox_Kinds_Tiltan.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Kinds_Tiltan.Image = global::TeldeRel.Poker.Properties.Resources.Kinds_Tiltan_Nor17;
      this.picBox_Kinds_Tiltan.Location = new System.Drawing.Point(2, 20);
      this.picBox_Kinds_Tiltan.Name = "picBox_Kinds_Tiltan";
      this.picBox_Kinds_Tiltan.Size = new System.Drawing.Size(17, 17);
      this.picBox_Kinds_Tiltan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBox_Kinds_Tiltan.TabIndex = 43;
      this.picBox_Kinds_Tiltan.TabStop = false;
      this.picBox_Kinds_Tiltan.Tag = "3";
      this.picBox_Kinds_Tiltan.Visible = false;
      this.picBox_Kinds_Tiltan.MouseLeave += new System.EventHandler(this.picBox_Kinds_Tiltan_MouseLeave);
      this.picBox_Kinds_Tiltan.Click += new System.EventHandler(this.picBox_Kinds_Tiltan_Click);
      this.picBox_Kinds_Tiltan.MouseEnter += new System.EventHandler(this.picBox_Kinds_Tiltan_MouseEnter);
      // 
      // picBox_Kinds_10
      // 
      this.picBox_Kinds_10.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Kinds_10.Image = global::TeldeRel.Poker.Properties.Resources.Number_10;
      this.picBox_Kinds_10.Location = new System.Drawing.Point(21, 20);
      this.picBox_Kinds_10.Name = "picBox_Kinds_10";
      this.picBox_Kinds_10.Size = new System.Drawing.Size(15, 15);
      this.picBox_Kinds_10.TabIndex = 42;
      this.picBox_Kinds_10.TabStop = false;
      // 
      // picBox_Kinds_Lev
      // 
      this.picBox_Kinds_Lev.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Kinds_Lev.Image = global::TeldeRel.Poker.Properties.Resources.Kinds_Lev_Nor17;
      this.picBox_Kinds_Lev.Location = new System.Drawing.Point(21, 2);
      this.picBox_Kinds_Lev.Name = "picBox_Kinds_Lev";
      this.picBox_Kinds_Lev.Size = new System.Drawing.Size(17, 17);
      this.picBox_Kinds_Lev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBox_Kinds_Lev.TabIndex = 42;
      this.picBox_Kinds_Lev.TabStop = false;
      this.picBox_Kinds_Lev.Tag = "0";
      this.picBox_Kinds_Lev.Visible = false;
      this.picBox_Kinds_Lev.MouseLeave += new System.EventHandler(this.picBox_Kinds_Lev_MouseLeave);
      this.picBox_Kinds_Lev.Click += new System.EventHandler(this.picBox_Kinds_Lev_Click);
      this.picBox_Kinds_Lev.MouseEnter += new System.EventHandler(this.picBox_Kinds_Lev_MouseEnter);
      // 
      // picBox_Kinds_Diamond
      // 
      this.picBox_Kinds_Diamond.BackColor = System.Drawing.Color.Transparent;
      this.picBox_Kinds_Diamond.Image = global::TeldeRel.Poker.Properties.Resources.Kinds_Diamond_Nor17;
      this.picBox_Kinds_Diamond.Location = new System.Drawing.Point(42, 20);
      this.picBox_Kinds_Diamond.Name = "picBox_Kinds_Diamond";
      this.picBox_Kinds_Diamond.Size = new System.Drawing.Size(17, 17);
      this.picBox_Kinds_Diamond.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.picBox_Kinds_Diamond.TabIndex = 42;
      this.picBox_Kinds_Diamond.TabStop = false;
      this.picBox_Kinds_Diamond.Tag = "1";
      this.picBox_Kinds_Diamond.Visible = false;
      this.picBox_Kinds_Diamond.MouseLeave += new System.EventHandler(this.picBox_Kinds_Diamond_MouseLeave);
      this.picBox_Kinds_Diamond.Click += new System.EventHandler(this.picBox_Kinds_Diamond_Click);
      this.picBox_Kinds_Diamond.MouseEnter += new System.EventHandler(this.picBox_Kinds_Diamond_MouseEnter);
      // 
      // PicBox_Kinds_Ale
      // 
      this.PicBox_Kinds_Ale.BackColor = System.Drawing.Color.Transparent;
      this.PicBox_Kinds_Ale.Image = global::TeldeRel.Poker.Properties.Resources.Kinds_Ale_Nor17;
      this.PicBox_Kinds_Ale.Location = new System.Drawing.Point(21, 36);
      this.PicBox_Kinds_Ale.Name = "PicBox_Kinds_Ale";
      this.PicBox_Kinds_Ale.Size = new System.Drawing.Size(17, 17);
      this.PicBox_Kinds_Ale.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.PicBox_Kinds_Ale.TabIndex = 42;
      this.PicBox_Kinds_Ale.TabStop = false;
      this.PicBox_Kinds_Ale.Tag = "2";
      this.PicBox_Kinds_Ale.Visible = false;
      this.PicBox_Kinds_Ale.MouseLeave += new System.EventHandler(this.PicBox_Kinds_Ale_MouseLeave);
      this.PicBox_Kinds_Ale.Click += new System.EventHandler(this.PicBox_Kinds_Ale_Click);
      this.PicBox_Kinds_Ale.MouseEnter += new System.EventHandler(this.PicBox_Kinds_Ale_MouseEnter);
      // 
      // panelRightToNumbers
      // 
      this.panelRightToNumbers.BackColor = System.Drawing.Color.Transparent;
      this.panelRightToNumbers.Location = new System.Drawing.Point(58, 53);
      this.panelRightToNumbers.Name = "panelRightToNumbers";
      this.panelRightToNumbers.Size = new System.Drawing.Size(0, 0);
      this.panelRightToNumbers.TabIndex = 42;
      this.panelRightToNumbers.Visible = false;
      this.panelRightToNumbers.MouseEnter += new System.EventHandler(this.panelRightToNumbers_MouseEnter);
      // 
      // panelLeftToNumbers
      // 
      this.panelLeftToNumbers.BackColor = System.Drawing.Color.Transparent;
      this.panelLeftToNumbers.Location = new System.Drawing.Point(0, 53);
      this.panelLeftToNumbers.Name = "panelLeftToNumbers";
      this.panelLeftToNumbers.Size = new System.Drawing.Size(0, 0);
      this.panelLeftToNumbers.TabIndex = 43;
      this.panelLeftToNumbers.Visible = false;
      this.panelLeftToNumbers.MouseEnter += new System.EventHandler(this.panelLeftToNumbers_MouseEnter);
      // 
      // timerPanelNumbers
      // 
      this.timerPanelNumbers.Interval = 50;
      this.timerPanelNumbers.Tick += new System.EventHandler(this.timerPanelNumbers_Tick);
      // 
      // pictureBoxBannerCenter
      // 
      this.pictureBoxBannerCenter.BackColor = System.Drawing.Color.Transparent;
      this.pictureBoxBannerCenter.Image = global::TeldeRel.Poker.Properties.Resources.Banner_Play_Online_Poker;
      this.pictureBoxBannerCenter.Location = new System.Drawing.Point(63, 439);
      this.pictureBoxBannerCenter.Name = "pictureBoxBannerCenter";
      this.pictureBoxBannerCenter.Size = new System.Drawing.Size(172, 44);
      this.pictureBoxBannerCenter.TabIndex = 44;
      this.pictureBoxBannerCenter.TabStop = false;
      this.pictureBoxBannerCenter.Tag = "0";
      this.pictureBoxBannerCenter.MouseLeave += new System.EventHandler(this.pictureBoxBannerCenter_MouseLeave);
      this.pictureBoxBannerCenter.Click += new System.EventHandler(this.pictureBoxBannerCenter_Click);
      this.pictureBoxBannerCenter.MouseEnter += new System.EventHandler(this.pictureBoxBannerCenter_MouseEnter);
      // 
      // FormGame
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImage = global::TeldeRel.Poker.Properties.Resources.BG_01_Ver;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.ClientSize = new System.Drawing.Size(516, 746);
      this.Controls.Add(this.pictureBoxBannerCenter);
      this.Controls.Add(this.panelLeftToNumbers);
      this.Controls.Add(this.panelRightToNumbers);
      this.Controls.Add(this.panel10Vert);
      this.Controls.Add(this.picBoxOddsButton);
      this.Controls.Add(this.panelOddsHorizontal);
      this.Controls.Add(this.panelOddsVertical);
      this.Controls.Add(this.lblScore);
      this.Controls.Add(this.picBoxMainMenu);
      this.Controls.Add(this.lblPlayersCount);
      this.Controls.Add(this.picBoxPlayersUp);
      this.Controls.Add(this.picBoxPlayersDown);
      this.Controls.Add(this.picBoxPlayersNumber);
      this.Controls.Add(this.picBoxScore);
      this.Controls.Add(this.picBoxPlayersCount);
      this.Controls.Add(this.picBoxCalculate);
      this.Controls.Add(this.panelKinds);
      this.Controls.Add(this.panelPercents);
      this.Controls.Add(this.panelControlBox);
      this.Controls.Add(this.panelCards);
      this.Controls.Add(this.panelNumbers);
      this.Controls.Add(this.cboGameType);
      this.Controls.Add(this.pictureGameName);
      this.Controls.Add(this.pictureBoxGameName);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "FormGame";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "RenreNix Play";
      this.Load += new System.EventHandler(this.FormGame_Load);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormGame_Paint);
      this.MouseEnter += new System.EventHandler(this.FormGame_MouseEnter);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormGame_KeyPress);
      this.MouseLeave += new System.EventHandler(this.FormGame_MouseLeave);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGame_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.pictureGameName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGameName)).EndInit();
      this.panelNumbers.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Num10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_NumJ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_NumQ)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_NumK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_NumA)).EndInit();
      this.panelCards.ResumeLayout(false);
      this.panelOppHand.ResumeLayout(false);
      this.panelOppHand.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxOppHandUp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxOppHandDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxOppHand)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCard14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPercent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxWins)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxKind4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxKind3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxKind1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxKind2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayersCount)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCalculate)).EndInit();
      this.panelControlBox.ResumeLayout(false);
      this.panelControlBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMinimize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxDrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxBackground)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxHelp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxArrow)).EndInit();
      this.panelPercents.ResumeLayout(false);
      this.panelPercents.PerformLayout();
      this.panelKinds.ResumeLayout(false);
      this.panelKinds.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxScore)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayersNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayersDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxPlayersUp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMainMenu)).EndInit();
      this.panelOddsVertical.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picBoxOddsButton)).EndInit();
      this.panel10Vert.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Kinds_Tiltan)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Kinds_10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Kinds_Lev)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Kinds_Diamond)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PicBox_Kinds_Ale)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBannerCenter)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
