namespace PWTEditor
{
    partial class SaveOverview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveOverview));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSAVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSAVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tournamentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importPWTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportPWTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadRawDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dumpRawDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSavDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveSavDialog = new System.Windows.Forms.SaveFileDialog();
            this.openPWTDialog = new System.Windows.Forms.OpenFileDialog();
            this.savePWTDialog = new System.Windows.Forms.SaveFileDialog();
            this.openDataDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveDataDialog = new System.Windows.Forms.SaveFileDialog();
            this.tournamentListBox = new System.Windows.Forms.ListBox();
            this.tournamentsGroupBox = new System.Windows.Forms.GroupBox();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.dataTabControl = new System.Windows.Forms.TabControl();
            this.tournamentSettingsTabPage = new System.Windows.Forms.TabPage();
            this.tournamentSettingsPanel = new System.Windows.Forms.Panel();
            this.rulesGroupBox = new System.Windows.Forms.GroupBox();
            this.rulesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.duplicatesLabel = new System.Windows.Forms.Label();
            this.pokemonCountLabel = new System.Windows.Forms.Label();
            this.battleTypeLabel = new System.Windows.Forms.Label();
            this.battleTypeComboBox = new System.Windows.Forms.ComboBox();
            this.levelStyleLabel = new System.Windows.Forms.Label();
            this.levelStyleTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.levelStyleComboBox = new System.Windows.Forms.ComboBox();
            this.levelLabel = new System.Windows.Forms.Label();
            this.levelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.totalMaximumLabel = new System.Windows.Forms.Label();
            this.partyLevelLabel = new System.Windows.Forms.Label();
            this.partyLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pokemonCountTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.maximumPokemonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.maximumPokemonNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.maximumPokemonLabel = new System.Windows.Forms.Label();
            this.minimumPokemonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.minimumPokemonNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minimumPokemonLabel = new System.Windows.Forms.Label();
            this.optionsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.monotypeComboBox = new System.Windows.Forms.ComboBox();
            this.monotypeLabel = new System.Windows.Forms.Label();
            this.worldTournamentCheckBox = new System.Windows.Forms.CheckBox();
            this.duplicatePokemonCheckBox = new System.Windows.Forms.CheckBox();
            this.duplicateItemsCheckBox = new System.Windows.Forms.CheckBox();
            this.textGroupBox = new System.Windows.Forms.GroupBox();
            this.textTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.rulesLabel = new System.Windows.Forms.Label();
            this.rulesTextBox = new System.Windows.Forms.TextBox();
            this.banlistsTabPage = new System.Windows.Forms.TabPage();
            this.banlistsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.bannedMoveGroupBox = new System.Windows.Forms.GroupBox();
            this.bannedMoveComboBox = new System.Windows.Forms.ComboBox();
            this.bannedItemsGroupBox = new System.Windows.Forms.GroupBox();
            this.bannedItemsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.bannedPokemonGroupBox = new System.Windows.Forms.GroupBox();
            this.bannedPokemonCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.mainMenuStrip.SuspendLayout();
            this.tournamentsGroupBox.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.dataTabControl.SuspendLayout();
            this.tournamentSettingsTabPage.SuspendLayout();
            this.tournamentSettingsPanel.SuspendLayout();
            this.rulesGroupBox.SuspendLayout();
            this.rulesTableLayoutPanel.SuspendLayout();
            this.levelStyleTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partyLevelNumericUpDown)).BeginInit();
            this.pokemonCountTableLayoutPanel.SuspendLayout();
            this.maximumPokemonTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maximumPokemonNumericUpDown)).BeginInit();
            this.minimumPokemonTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minimumPokemonNumericUpDown)).BeginInit();
            this.optionsTableLayoutPanel.SuspendLayout();
            this.textGroupBox.SuspendLayout();
            this.textTableLayoutPanel.SuspendLayout();
            this.banlistsTabPage.SuspendLayout();
            this.banlistsTableLayoutPanel.SuspendLayout();
            this.bannedMoveGroupBox.SuspendLayout();
            this.bannedItemsGroupBox.SuspendLayout();
            this.bannedPokemonGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.tournamentToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(581, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadSAVToolStripMenuItem,
            this.saveSAVToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadSAVToolStripMenuItem
            // 
            this.loadSAVToolStripMenuItem.Name = "loadSAVToolStripMenuItem";
            this.loadSAVToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.loadSAVToolStripMenuItem.Text = "Load SAV...";
            this.loadSAVToolStripMenuItem.Click += new System.EventHandler(this.loadSAVToolStripMenuItem_Click);
            // 
            // saveSAVToolStripMenuItem
            // 
            this.saveSAVToolStripMenuItem.Name = "saveSAVToolStripMenuItem";
            this.saveSAVToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.saveSAVToolStripMenuItem.Text = "Save SAV...";
            this.saveSAVToolStripMenuItem.Click += new System.EventHandler(this.saveSAVToolStripMenuItem_Click);
            // 
            // tournamentToolStripMenuItem
            // 
            this.tournamentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importPWTToolStripMenuItem,
            this.exportPWTToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.loadRawDataToolStripMenuItem,
            this.dumpRawDataToolStripMenuItem});
            this.tournamentToolStripMenuItem.Enabled = false;
            this.tournamentToolStripMenuItem.Name = "tournamentToolStripMenuItem";
            this.tournamentToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.tournamentToolStripMenuItem.Text = "Tournament";
            // 
            // importPWTToolStripMenuItem
            // 
            this.importPWTToolStripMenuItem.Name = "importPWTToolStripMenuItem";
            this.importPWTToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.importPWTToolStripMenuItem.Text = "Import PWT...";
            this.importPWTToolStripMenuItem.Click += new System.EventHandler(this.importPWTToolStripMenuItem_Click);
            // 
            // exportPWTToolStripMenuItem
            // 
            this.exportPWTToolStripMenuItem.Name = "exportPWTToolStripMenuItem";
            this.exportPWTToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.exportPWTToolStripMenuItem.Text = "Export PWT...";
            this.exportPWTToolStripMenuItem.Click += new System.EventHandler(this.exportPWTToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // loadRawDataToolStripMenuItem
            // 
            this.loadRawDataToolStripMenuItem.Name = "loadRawDataToolStripMenuItem";
            this.loadRawDataToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.loadRawDataToolStripMenuItem.Text = "Load raw data...";
            this.loadRawDataToolStripMenuItem.Click += new System.EventHandler(this.loadRawDataToolStripMenuItem_Click);
            // 
            // dumpRawDataToolStripMenuItem
            // 
            this.dumpRawDataToolStripMenuItem.Name = "dumpRawDataToolStripMenuItem";
            this.dumpRawDataToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.dumpRawDataToolStripMenuItem.Text = "Dump raw data...";
            this.dumpRawDataToolStripMenuItem.Click += new System.EventHandler(this.dumpRawDataToolStripMenuItem_Click);
            // 
            // openSavDialog
            // 
            this.openSavDialog.DefaultExt = "sav";
            this.openSavDialog.Filter = "Save files (*.sav)|*.sav|All files (*.*)|*.*";
            this.openSavDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openSavDialog_FileOk);
            // 
            // saveSavDialog
            // 
            this.saveSavDialog.DefaultExt = "sav";
            this.saveSavDialog.Filter = "Save files (*.sav)|*.sav|All files (*.*)|*.*";
            this.saveSavDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveSavDialog_FileOk);
            // 
            // openPWTDialog
            // 
            this.openPWTDialog.DefaultExt = "pwt";
            this.openPWTDialog.Filter = "Pokémon World Tournament files (*.pwt)|*.pwt|All files (*.*)|*.*";
            this.openPWTDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openPWTDialog_FileOk);
            // 
            // savePWTDialog
            // 
            this.savePWTDialog.DefaultExt = "pwt";
            this.savePWTDialog.Filter = "Pokémon World Tournament files (*.pwt)|*.pwt|All files (*.*)|*.*";
            this.savePWTDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.savePWTDialog_FileOk);
            // 
            // openDataDialog
            // 
            this.openDataDialog.DefaultExt = "pwd";
            this.openDataDialog.Filter = "Pokémon World Tournament Data files (*.pwd; *.bin)|*.pwd;*.bin|All files (*.*)|*.*";
            this.openDataDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openDataDialog_FileOk);
            // 
            // saveDataDialog
            // 
            this.saveDataDialog.DefaultExt = "pwd";
            this.saveDataDialog.Filter = "Pokémon World Tournament Data files (*.pwd; *.bin)|*.pwd;*.bin|All files (*.*)|*.*";
            this.saveDataDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveDataDialog_FileOk);
            // 
            // tournamentListBox
            // 
            this.tournamentListBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.tournamentListBox.FormattingEnabled = true;
            this.tournamentListBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tournamentListBox.Location = new System.Drawing.Point(3, 16);
            this.tournamentListBox.Name = "tournamentListBox";
            this.tournamentListBox.Size = new System.Drawing.Size(197, 43);
            this.tournamentListBox.TabIndex = 1;
            this.tournamentListBox.SelectedIndexChanged += new System.EventHandler(this.BindTournament);
            // 
            // tournamentsGroupBox
            // 
            this.tournamentsGroupBox.AutoSize = true;
            this.tournamentsGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tournamentsGroupBox.Controls.Add(this.tournamentListBox);
            this.tournamentsGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.tournamentsGroupBox.Enabled = false;
            this.tournamentsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.tournamentsGroupBox.Name = "tournamentsGroupBox";
            this.tournamentsGroupBox.Size = new System.Drawing.Size(203, 62);
            this.tournamentsGroupBox.TabIndex = 2;
            this.tournamentsGroupBox.TabStop = false;
            this.tournamentsGroupBox.Text = "Tournaments";
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 24);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.tournamentsGroupBox);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.dataTabControl);
            this.mainSplitContainer.Size = new System.Drawing.Size(581, 335);
            this.mainSplitContainer.SplitterDistance = 203;
            this.mainSplitContainer.TabIndex = 4;
            this.mainSplitContainer.TabStop = false;
            // 
            // dataTabControl
            // 
            this.dataTabControl.Controls.Add(this.tournamentSettingsTabPage);
            this.dataTabControl.Controls.Add(this.banlistsTabPage);
            this.dataTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTabControl.Enabled = false;
            this.dataTabControl.Location = new System.Drawing.Point(0, 0);
            this.dataTabControl.Name = "dataTabControl";
            this.dataTabControl.SelectedIndex = 0;
            this.dataTabControl.Size = new System.Drawing.Size(374, 335);
            this.dataTabControl.TabIndex = 4;
            // 
            // tournamentSettingsTabPage
            // 
            this.tournamentSettingsTabPage.Controls.Add(this.tournamentSettingsPanel);
            this.tournamentSettingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.tournamentSettingsTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.tournamentSettingsTabPage.Name = "tournamentSettingsTabPage";
            this.tournamentSettingsTabPage.Size = new System.Drawing.Size(366, 309);
            this.tournamentSettingsTabPage.TabIndex = 0;
            this.tournamentSettingsTabPage.Text = "Tournament Settings";
            this.tournamentSettingsTabPage.UseVisualStyleBackColor = true;
            // 
            // tournamentSettingsPanel
            // 
            this.tournamentSettingsPanel.Controls.Add(this.rulesGroupBox);
            this.tournamentSettingsPanel.Controls.Add(this.textGroupBox);
            this.tournamentSettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentSettingsPanel.Location = new System.Drawing.Point(0, 0);
            this.tournamentSettingsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tournamentSettingsPanel.Name = "tournamentSettingsPanel";
            this.tournamentSettingsPanel.Size = new System.Drawing.Size(366, 309);
            this.tournamentSettingsPanel.TabIndex = 1;
            // 
            // rulesGroupBox
            // 
            this.rulesGroupBox.AutoSize = true;
            this.rulesGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rulesGroupBox.Controls.Add(this.rulesTableLayoutPanel);
            this.rulesGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.rulesGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rulesGroupBox.Location = new System.Drawing.Point(0, 125);
            this.rulesGroupBox.MaximumSize = new System.Drawing.Size(350, 0);
            this.rulesGroupBox.Name = "rulesGroupBox";
            this.rulesGroupBox.Size = new System.Drawing.Size(350, 160);
            this.rulesGroupBox.TabIndex = 1;
            this.rulesGroupBox.TabStop = false;
            this.rulesGroupBox.Text = "Rules";
            // 
            // rulesTableLayoutPanel
            // 
            this.rulesTableLayoutPanel.AutoSize = true;
            this.rulesTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rulesTableLayoutPanel.ColumnCount = 2;
            this.rulesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.rulesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rulesTableLayoutPanel.Controls.Add(this.duplicatesLabel, 0, 3);
            this.rulesTableLayoutPanel.Controls.Add(this.pokemonCountLabel, 0, 2);
            this.rulesTableLayoutPanel.Controls.Add(this.battleTypeLabel, 0, 0);
            this.rulesTableLayoutPanel.Controls.Add(this.battleTypeComboBox, 1, 0);
            this.rulesTableLayoutPanel.Controls.Add(this.levelStyleLabel, 0, 1);
            this.rulesTableLayoutPanel.Controls.Add(this.levelStyleTableLayoutPanel, 1, 1);
            this.rulesTableLayoutPanel.Controls.Add(this.pokemonCountTableLayoutPanel, 1, 2);
            this.rulesTableLayoutPanel.Controls.Add(this.optionsTableLayoutPanel, 1, 3);
            this.rulesTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.rulesTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.rulesTableLayoutPanel.Name = "rulesTableLayoutPanel";
            this.rulesTableLayoutPanel.RowCount = 4;
            this.rulesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rulesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rulesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rulesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.rulesTableLayoutPanel.Size = new System.Drawing.Size(344, 141);
            this.rulesTableLayoutPanel.TabIndex = 0;
            // 
            // duplicatesLabel
            // 
            this.duplicatesLabel.AutoSize = true;
            this.duplicatesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.duplicatesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.duplicatesLabel.Location = new System.Drawing.Point(0, 93);
            this.duplicatesLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.duplicatesLabel.Name = "duplicatesLabel";
            this.duplicatesLabel.Size = new System.Drawing.Size(64, 45);
            this.duplicatesLabel.TabIndex = 9;
            this.duplicatesLabel.Text = "Options:";
            // 
            // pokemonCountLabel
            // 
            this.pokemonCountLabel.AutoSize = true;
            this.pokemonCountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pokemonCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pokemonCountLabel.Location = new System.Drawing.Point(0, 71);
            this.pokemonCountLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pokemonCountLabel.Name = "pokemonCountLabel";
            this.pokemonCountLabel.Size = new System.Drawing.Size(64, 16);
            this.pokemonCountLabel.TabIndex = 7;
            this.pokemonCountLabel.Text = "Pokémon:";
            // 
            // battleTypeLabel
            // 
            this.battleTypeLabel.AutoSize = true;
            this.battleTypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.battleTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.battleTypeLabel.Location = new System.Drawing.Point(0, 3);
            this.battleTypeLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.battleTypeLabel.Name = "battleTypeLabel";
            this.battleTypeLabel.Size = new System.Drawing.Size(64, 17);
            this.battleTypeLabel.TabIndex = 3;
            this.battleTypeLabel.Text = "Battle Type:";
            // 
            // battleTypeComboBox
            // 
            this.battleTypeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.battleTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.battleTypeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.battleTypeComboBox.FormattingEnabled = true;
            this.battleTypeComboBox.Items.AddRange(new object[] {
            "Single Battle",
            "Double Battle",
            "Triple Battle",
            "Rotation Battle"});
            this.battleTypeComboBox.Location = new System.Drawing.Point(65, 1);
            this.battleTypeComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.battleTypeComboBox.Name = "battleTypeComboBox";
            this.battleTypeComboBox.Size = new System.Drawing.Size(278, 21);
            this.battleTypeComboBox.TabIndex = 4;
            this.battleTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateValue);
            // 
            // levelStyleLabel
            // 
            this.levelStyleLabel.AutoSize = true;
            this.levelStyleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelStyleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.levelStyleLabel.Location = new System.Drawing.Point(0, 26);
            this.levelStyleLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.levelStyleLabel.Name = "levelStyleLabel";
            this.levelStyleLabel.Size = new System.Drawing.Size(64, 39);
            this.levelStyleLabel.TabIndex = 5;
            this.levelStyleLabel.Text = "Level Style:";
            // 
            // levelStyleTableLayoutPanel
            // 
            this.levelStyleTableLayoutPanel.AutoSize = true;
            this.levelStyleTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.levelStyleTableLayoutPanel.ColumnCount = 3;
            this.levelStyleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.levelStyleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.levelStyleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.levelStyleTableLayoutPanel.Controls.Add(this.levelStyleComboBox, 0, 0);
            this.levelStyleTableLayoutPanel.Controls.Add(this.levelLabel, 1, 0);
            this.levelStyleTableLayoutPanel.Controls.Add(this.levelNumericUpDown, 2, 0);
            this.levelStyleTableLayoutPanel.Controls.Add(this.totalMaximumLabel, 0, 1);
            this.levelStyleTableLayoutPanel.Controls.Add(this.partyLevelLabel, 1, 1);
            this.levelStyleTableLayoutPanel.Controls.Add(this.partyLevelNumericUpDown, 2, 1);
            this.levelStyleTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelStyleTableLayoutPanel.Location = new System.Drawing.Point(64, 23);
            this.levelStyleTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.levelStyleTableLayoutPanel.Name = "levelStyleTableLayoutPanel";
            this.levelStyleTableLayoutPanel.RowCount = 2;
            this.levelStyleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.levelStyleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.levelStyleTableLayoutPanel.Size = new System.Drawing.Size(280, 45);
            this.levelStyleTableLayoutPanel.TabIndex = 6;
            // 
            // levelStyleComboBox
            // 
            this.levelStyleComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.levelStyleComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.levelStyleComboBox.FormattingEnabled = true;
            this.levelStyleComboBox.Items.AddRange(new object[] {
            "No restrictions",
            "At least",
            "At most",
            "Scale down to",
            "Becomes",
            "Scale up to"});
            this.levelStyleComboBox.Location = new System.Drawing.Point(1, 1);
            this.levelStyleComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.levelStyleComboBox.Name = "levelStyleComboBox";
            this.levelStyleComboBox.Size = new System.Drawing.Size(213, 21);
            this.levelStyleComboBox.TabIndex = 7;
            this.levelStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateValue);
            // 
            // levelLabel
            // 
            this.levelLabel.AutoSize = true;
            this.levelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.levelLabel.Location = new System.Drawing.Point(215, 0);
            this.levelLabel.Margin = new System.Windows.Forms.Padding(0);
            this.levelLabel.Name = "levelLabel";
            this.levelLabel.Size = new System.Drawing.Size(22, 23);
            this.levelLabel.TabIndex = 9;
            this.levelLabel.Text = "Lv.";
            this.levelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // levelNumericUpDown
            // 
            this.levelNumericUpDown.AutoSize = true;
            this.levelNumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.levelNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.levelNumericUpDown.Location = new System.Drawing.Point(238, 1);
            this.levelNumericUpDown.Margin = new System.Windows.Forms.Padding(1);
            this.levelNumericUpDown.Name = "levelNumericUpDown";
            this.levelNumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.levelNumericUpDown.TabIndex = 8;
            this.levelNumericUpDown.ValueChanged += new System.EventHandler(this.UpdateValue);
            // 
            // totalMaximumLabel
            // 
            this.totalMaximumLabel.AutoSize = true;
            this.totalMaximumLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.totalMaximumLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalMaximumLabel.Location = new System.Drawing.Point(0, 23);
            this.totalMaximumLabel.Margin = new System.Windows.Forms.Padding(0);
            this.totalMaximumLabel.Name = "totalMaximumLabel";
            this.totalMaximumLabel.Size = new System.Drawing.Size(215, 22);
            this.totalMaximumLabel.TabIndex = 10;
            this.totalMaximumLabel.Text = "Total maximum of party:";
            this.totalMaximumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // partyLevelLabel
            // 
            this.partyLevelLabel.AutoSize = true;
            this.partyLevelLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partyLevelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partyLevelLabel.Location = new System.Drawing.Point(215, 23);
            this.partyLevelLabel.Margin = new System.Windows.Forms.Padding(0);
            this.partyLevelLabel.Name = "partyLevelLabel";
            this.partyLevelLabel.Size = new System.Drawing.Size(22, 22);
            this.partyLevelLabel.TabIndex = 11;
            this.partyLevelLabel.Text = "Lv.";
            this.partyLevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // partyLevelNumericUpDown
            // 
            this.partyLevelNumericUpDown.AutoSize = true;
            this.partyLevelNumericUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partyLevelNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partyLevelNumericUpDown.Location = new System.Drawing.Point(238, 24);
            this.partyLevelNumericUpDown.Margin = new System.Windows.Forms.Padding(1);
            this.partyLevelNumericUpDown.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.partyLevelNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.partyLevelNumericUpDown.Name = "partyLevelNumericUpDown";
            this.partyLevelNumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.partyLevelNumericUpDown.TabIndex = 12;
            this.partyLevelNumericUpDown.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.partyLevelNumericUpDown.ValueChanged += new System.EventHandler(this.UpdateValue);
            // 
            // pokemonCountTableLayoutPanel
            // 
            this.pokemonCountTableLayoutPanel.AutoSize = true;
            this.pokemonCountTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pokemonCountTableLayoutPanel.ColumnCount = 2;
            this.pokemonCountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pokemonCountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pokemonCountTableLayoutPanel.Controls.Add(this.maximumPokemonTableLayoutPanel, 1, 0);
            this.pokemonCountTableLayoutPanel.Controls.Add(this.minimumPokemonTableLayoutPanel, 0, 0);
            this.pokemonCountTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pokemonCountTableLayoutPanel.Location = new System.Drawing.Point(64, 68);
            this.pokemonCountTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.pokemonCountTableLayoutPanel.Name = "pokemonCountTableLayoutPanel";
            this.pokemonCountTableLayoutPanel.RowCount = 1;
            this.pokemonCountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pokemonCountTableLayoutPanel.Size = new System.Drawing.Size(280, 22);
            this.pokemonCountTableLayoutPanel.TabIndex = 8;
            // 
            // maximumPokemonTableLayoutPanel
            // 
            this.maximumPokemonTableLayoutPanel.AutoSize = true;
            this.maximumPokemonTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.maximumPokemonTableLayoutPanel.ColumnCount = 2;
            this.maximumPokemonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.maximumPokemonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.maximumPokemonTableLayoutPanel.Controls.Add(this.maximumPokemonNumericUpDown, 1, 0);
            this.maximumPokemonTableLayoutPanel.Controls.Add(this.maximumPokemonLabel, 0, 0);
            this.maximumPokemonTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maximumPokemonTableLayoutPanel.Location = new System.Drawing.Point(140, 0);
            this.maximumPokemonTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.maximumPokemonTableLayoutPanel.Name = "maximumPokemonTableLayoutPanel";
            this.maximumPokemonTableLayoutPanel.RowCount = 1;
            this.maximumPokemonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.maximumPokemonTableLayoutPanel.Size = new System.Drawing.Size(140, 22);
            this.maximumPokemonTableLayoutPanel.TabIndex = 1;
            // 
            // maximumPokemonNumericUpDown
            // 
            this.maximumPokemonNumericUpDown.AutoSize = true;
            this.maximumPokemonNumericUpDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.maximumPokemonNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maximumPokemonNumericUpDown.Location = new System.Drawing.Point(110, 1);
            this.maximumPokemonNumericUpDown.Margin = new System.Windows.Forms.Padding(1);
            this.maximumPokemonNumericUpDown.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.maximumPokemonNumericUpDown.Name = "maximumPokemonNumericUpDown";
            this.maximumPokemonNumericUpDown.Size = new System.Drawing.Size(29, 20);
            this.maximumPokemonNumericUpDown.TabIndex = 14;
            this.maximumPokemonNumericUpDown.ValueChanged += new System.EventHandler(this.UpdateValue);
            // 
            // maximumPokemonLabel
            // 
            this.maximumPokemonLabel.AutoSize = true;
            this.maximumPokemonLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.maximumPokemonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maximumPokemonLabel.Location = new System.Drawing.Point(55, 0);
            this.maximumPokemonLabel.Margin = new System.Windows.Forms.Padding(0);
            this.maximumPokemonLabel.Name = "maximumPokemonLabel";
            this.maximumPokemonLabel.Size = new System.Drawing.Size(54, 22);
            this.maximumPokemonLabel.TabIndex = 12;
            this.maximumPokemonLabel.Text = "Maximum:";
            this.maximumPokemonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // minimumPokemonTableLayoutPanel
            // 
            this.minimumPokemonTableLayoutPanel.AutoSize = true;
            this.minimumPokemonTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.minimumPokemonTableLayoutPanel.ColumnCount = 2;
            this.minimumPokemonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.minimumPokemonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.minimumPokemonTableLayoutPanel.Controls.Add(this.minimumPokemonNumericUpDown, 1, 0);
            this.minimumPokemonTableLayoutPanel.Controls.Add(this.minimumPokemonLabel, 0, 0);
            this.minimumPokemonTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minimumPokemonTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.minimumPokemonTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.minimumPokemonTableLayoutPanel.Name = "minimumPokemonTableLayoutPanel";
            this.minimumPokemonTableLayoutPanel.RowCount = 1;
            this.minimumPokemonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.minimumPokemonTableLayoutPanel.Size = new System.Drawing.Size(140, 22);
            this.minimumPokemonTableLayoutPanel.TabIndex = 0;
            // 
            // minimumPokemonNumericUpDown
            // 
            this.minimumPokemonNumericUpDown.AutoSize = true;
            this.minimumPokemonNumericUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.minimumPokemonNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minimumPokemonNumericUpDown.Location = new System.Drawing.Point(52, 1);
            this.minimumPokemonNumericUpDown.Margin = new System.Windows.Forms.Padding(1);
            this.minimumPokemonNumericUpDown.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.minimumPokemonNumericUpDown.Name = "minimumPokemonNumericUpDown";
            this.minimumPokemonNumericUpDown.Size = new System.Drawing.Size(29, 20);
            this.minimumPokemonNumericUpDown.TabIndex = 13;
            this.minimumPokemonNumericUpDown.ValueChanged += new System.EventHandler(this.UpdateValue);
            // 
            // minimumPokemonLabel
            // 
            this.minimumPokemonLabel.AutoSize = true;
            this.minimumPokemonLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minimumPokemonLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minimumPokemonLabel.Location = new System.Drawing.Point(0, 0);
            this.minimumPokemonLabel.Margin = new System.Windows.Forms.Padding(0);
            this.minimumPokemonLabel.Name = "minimumPokemonLabel";
            this.minimumPokemonLabel.Size = new System.Drawing.Size(51, 22);
            this.minimumPokemonLabel.TabIndex = 11;
            this.minimumPokemonLabel.Text = "Minimum:";
            this.minimumPokemonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // optionsTableLayoutPanel
            // 
            this.optionsTableLayoutPanel.AutoSize = true;
            this.optionsTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.optionsTableLayoutPanel.ColumnCount = 2;
            this.optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.optionsTableLayoutPanel.Controls.Add(this.monotypeComboBox, 1, 1);
            this.optionsTableLayoutPanel.Controls.Add(this.monotypeLabel, 1, 0);
            this.optionsTableLayoutPanel.Controls.Add(this.worldTournamentCheckBox, 0, 2);
            this.optionsTableLayoutPanel.Controls.Add(this.duplicatePokemonCheckBox, 0, 0);
            this.optionsTableLayoutPanel.Controls.Add(this.duplicateItemsCheckBox, 0, 1);
            this.optionsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsTableLayoutPanel.Location = new System.Drawing.Point(64, 90);
            this.optionsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.optionsTableLayoutPanel.Name = "optionsTableLayoutPanel";
            this.optionsTableLayoutPanel.RowCount = 3;
            this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.optionsTableLayoutPanel.Size = new System.Drawing.Size(280, 51);
            this.optionsTableLayoutPanel.TabIndex = 10;
            // 
            // monotypeComboBox
            // 
            this.monotypeComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monotypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.monotypeComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monotypeComboBox.FormattingEnabled = true;
            this.monotypeComboBox.Location = new System.Drawing.Point(141, 18);
            this.monotypeComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.monotypeComboBox.Name = "monotypeComboBox";
            this.optionsTableLayoutPanel.SetRowSpan(this.monotypeComboBox, 2);
            this.monotypeComboBox.Size = new System.Drawing.Size(138, 21);
            this.monotypeComboBox.TabIndex = 12;
            this.monotypeComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateValue);
            // 
            // monotypeLabel
            // 
            this.monotypeLabel.AutoSize = true;
            this.monotypeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monotypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.monotypeLabel.Location = new System.Drawing.Point(140, 0);
            this.monotypeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.monotypeLabel.Name = "monotypeLabel";
            this.monotypeLabel.Size = new System.Drawing.Size(140, 17);
            this.monotypeLabel.TabIndex = 11;
            this.monotypeLabel.Text = "Allowed type(s):";
            this.monotypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // worldTournamentCheckBox
            // 
            this.worldTournamentCheckBox.AutoSize = true;
            this.worldTournamentCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.worldTournamentCheckBox.Location = new System.Drawing.Point(0, 34);
            this.worldTournamentCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.worldTournamentCheckBox.Name = "worldTournamentCheckBox";
            this.worldTournamentCheckBox.Size = new System.Drawing.Size(114, 17);
            this.worldTournamentCheckBox.TabIndex = 2;
            this.worldTournamentCheckBox.Text = "World Tournament";
            this.worldTournamentCheckBox.UseVisualStyleBackColor = true;
            this.worldTournamentCheckBox.CheckedChanged += new System.EventHandler(this.UpdateValue);
            // 
            // duplicatePokemonCheckBox
            // 
            this.duplicatePokemonCheckBox.AutoSize = true;
            this.duplicatePokemonCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.duplicatePokemonCheckBox.Location = new System.Drawing.Point(0, 0);
            this.duplicatePokemonCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.duplicatePokemonCheckBox.Name = "duplicatePokemonCheckBox";
            this.duplicatePokemonCheckBox.Size = new System.Drawing.Size(140, 17);
            this.duplicatePokemonCheckBox.TabIndex = 0;
            this.duplicatePokemonCheckBox.Text = "Allow duplicate Pokémon";
            this.duplicatePokemonCheckBox.UseVisualStyleBackColor = true;
            this.duplicatePokemonCheckBox.CheckedChanged += new System.EventHandler(this.UpdateValue);
            // 
            // duplicateItemsCheckBox
            // 
            this.duplicateItemsCheckBox.AutoSize = true;
            this.duplicateItemsCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.duplicateItemsCheckBox.Location = new System.Drawing.Point(0, 17);
            this.duplicateItemsCheckBox.Margin = new System.Windows.Forms.Padding(0);
            this.duplicateItemsCheckBox.Name = "duplicateItemsCheckBox";
            this.duplicateItemsCheckBox.Size = new System.Drawing.Size(124, 17);
            this.duplicateItemsCheckBox.TabIndex = 1;
            this.duplicateItemsCheckBox.Text = "Allow duplicate items";
            this.duplicateItemsCheckBox.UseVisualStyleBackColor = true;
            this.duplicateItemsCheckBox.CheckedChanged += new System.EventHandler(this.UpdateValue);
            // 
            // textGroupBox
            // 
            this.textGroupBox.AutoSize = true;
            this.textGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.textGroupBox.Controls.Add(this.textTableLayoutPanel);
            this.textGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.textGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textGroupBox.Location = new System.Drawing.Point(0, 0);
            this.textGroupBox.MaximumSize = new System.Drawing.Size(350, 0);
            this.textGroupBox.Name = "textGroupBox";
            this.textGroupBox.Size = new System.Drawing.Size(350, 125);
            this.textGroupBox.TabIndex = 0;
            this.textGroupBox.TabStop = false;
            this.textGroupBox.Text = "Text";
            // 
            // textTableLayoutPanel
            // 
            this.textTableLayoutPanel.AutoSize = true;
            this.textTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.textTableLayoutPanel.ColumnCount = 2;
            this.textTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.textTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.textTableLayoutPanel.Controls.Add(this.nameLabel, 0, 0);
            this.textTableLayoutPanel.Controls.Add(this.nameTextBox, 1, 0);
            this.textTableLayoutPanel.Controls.Add(this.descriptionLabel, 0, 1);
            this.textTableLayoutPanel.Controls.Add(this.descriptionTextBox, 1, 1);
            this.textTableLayoutPanel.Controls.Add(this.rulesLabel, 0, 2);
            this.textTableLayoutPanel.Controls.Add(this.rulesTextBox, 1, 2);
            this.textTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.textTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.textTableLayoutPanel.Name = "textTableLayoutPanel";
            this.textTableLayoutPanel.RowCount = 3;
            this.textTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.textTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.textTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.textTableLayoutPanel.Size = new System.Drawing.Size(344, 106);
            this.textTableLayoutPanel.TabIndex = 0;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(0, 3);
            this.nameLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(60, 16);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "Name:";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.nameTextBox.Location = new System.Drawing.Point(61, 1);
            this.nameTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.nameTextBox.MaxLength = 37;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(282, 20);
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnterPressUpdate);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.Location = new System.Drawing.Point(0, 25);
            this.descriptionLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(60, 31);
            this.descriptionLabel.TabIndex = 2;
            this.descriptionLabel.Text = "Description";
            this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.descriptionTextBox.Location = new System.Drawing.Point(61, 23);
            this.descriptionTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.descriptionTextBox.MaxLength = 75;
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(282, 35);
            this.descriptionTextBox.TabIndex = 3;
            this.descriptionTextBox.WordWrap = false;
            this.descriptionTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnterPressUpdate);
            // 
            // rulesLabel
            // 
            this.rulesLabel.AutoSize = true;
            this.rulesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rulesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rulesLabel.Location = new System.Drawing.Point(0, 62);
            this.rulesLabel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.rulesLabel.Name = "rulesLabel";
            this.rulesLabel.Size = new System.Drawing.Size(60, 41);
            this.rulesLabel.TabIndex = 5;
            this.rulesLabel.Text = "Rules:";
            this.rulesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rulesTextBox
            // 
            this.rulesTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.rulesTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rulesTextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.rulesTextBox.Location = new System.Drawing.Point(61, 60);
            this.rulesTextBox.Margin = new System.Windows.Forms.Padding(1);
            this.rulesTextBox.MaxLength = 111;
            this.rulesTextBox.Multiline = true;
            this.rulesTextBox.Name = "rulesTextBox";
            this.rulesTextBox.Size = new System.Drawing.Size(282, 45);
            this.rulesTextBox.TabIndex = 4;
            this.rulesTextBox.Text = "\r\n";
            this.rulesTextBox.WordWrap = false;
            this.rulesTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EnterPressUpdate);
            // 
            // banlistsTabPage
            // 
            this.banlistsTabPage.Controls.Add(this.banlistsTableLayoutPanel);
            this.banlistsTabPage.Location = new System.Drawing.Point(4, 22);
            this.banlistsTabPage.Name = "banlistsTabPage";
            this.banlistsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.banlistsTabPage.Size = new System.Drawing.Size(366, 309);
            this.banlistsTabPage.TabIndex = 1;
            this.banlistsTabPage.Text = "Banlists";
            this.banlistsTabPage.UseVisualStyleBackColor = true;
            // 
            // banlistsTableLayoutPanel
            // 
            this.banlistsTableLayoutPanel.ColumnCount = 3;
            this.banlistsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.banlistsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.banlistsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.banlistsTableLayoutPanel.Controls.Add(this.bannedMoveGroupBox, 2, 0);
            this.banlistsTableLayoutPanel.Controls.Add(this.bannedItemsGroupBox, 1, 0);
            this.banlistsTableLayoutPanel.Controls.Add(this.bannedPokemonGroupBox, 0, 0);
            this.banlistsTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.banlistsTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.banlistsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.banlistsTableLayoutPanel.Name = "banlistsTableLayoutPanel";
            this.banlistsTableLayoutPanel.RowCount = 1;
            this.banlistsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.banlistsTableLayoutPanel.Size = new System.Drawing.Size(360, 303);
            this.banlistsTableLayoutPanel.TabIndex = 0;
            // 
            // bannedMoveGroupBox
            // 
            this.bannedMoveGroupBox.Controls.Add(this.bannedMoveComboBox);
            this.bannedMoveGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannedMoveGroupBox.Location = new System.Drawing.Point(240, 0);
            this.bannedMoveGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.bannedMoveGroupBox.Name = "bannedMoveGroupBox";
            this.bannedMoveGroupBox.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.bannedMoveGroupBox.Size = new System.Drawing.Size(120, 303);
            this.bannedMoveGroupBox.TabIndex = 2;
            this.bannedMoveGroupBox.TabStop = false;
            this.bannedMoveGroupBox.Text = "Banned Move";
            // 
            // bannedMoveComboBox
            // 
            this.bannedMoveComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.bannedMoveComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.bannedMoveComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannedMoveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.bannedMoveComboBox.FormattingEnabled = true;
            this.bannedMoveComboBox.Location = new System.Drawing.Point(0, 13);
            this.bannedMoveComboBox.Name = "bannedMoveComboBox";
            this.bannedMoveComboBox.Size = new System.Drawing.Size(120, 287);
            this.bannedMoveComboBox.TabIndex = 0;
            this.bannedMoveComboBox.SelectedIndexChanged += new System.EventHandler(this.UpdateValue);
            this.bannedMoveComboBox.Leave += new System.EventHandler(this.simpleComboBox_Leave);
            // 
            // bannedItemsGroupBox
            // 
            this.bannedItemsGroupBox.Controls.Add(this.bannedItemsCheckedListBox);
            this.bannedItemsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannedItemsGroupBox.Location = new System.Drawing.Point(120, 0);
            this.bannedItemsGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.bannedItemsGroupBox.Name = "bannedItemsGroupBox";
            this.bannedItemsGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.bannedItemsGroupBox.Size = new System.Drawing.Size(120, 303);
            this.bannedItemsGroupBox.TabIndex = 1;
            this.bannedItemsGroupBox.TabStop = false;
            this.bannedItemsGroupBox.Text = "Banned Items";
            // 
            // bannedItemsCheckedListBox
            // 
            this.bannedItemsCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bannedItemsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannedItemsCheckedListBox.FormattingEnabled = true;
            this.bannedItemsCheckedListBox.Location = new System.Drawing.Point(0, 13);
            this.bannedItemsCheckedListBox.Name = "bannedItemsCheckedListBox";
            this.bannedItemsCheckedListBox.Size = new System.Drawing.Size(120, 290);
            this.bannedItemsCheckedListBox.TabIndex = 1;
            // 
            // bannedPokemonGroupBox
            // 
            this.bannedPokemonGroupBox.Controls.Add(this.bannedPokemonCheckedListBox);
            this.bannedPokemonGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannedPokemonGroupBox.Location = new System.Drawing.Point(0, 0);
            this.bannedPokemonGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.bannedPokemonGroupBox.Name = "bannedPokemonGroupBox";
            this.bannedPokemonGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.bannedPokemonGroupBox.Size = new System.Drawing.Size(120, 303);
            this.bannedPokemonGroupBox.TabIndex = 0;
            this.bannedPokemonGroupBox.TabStop = false;
            this.bannedPokemonGroupBox.Text = "Banned Pokémon";
            // 
            // bannedPokemonCheckedListBox
            // 
            this.bannedPokemonCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bannedPokemonCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bannedPokemonCheckedListBox.FormattingEnabled = true;
            this.bannedPokemonCheckedListBox.HorizontalScrollbar = true;
            this.bannedPokemonCheckedListBox.Location = new System.Drawing.Point(0, 13);
            this.bannedPokemonCheckedListBox.Name = "bannedPokemonCheckedListBox";
            this.bannedPokemonCheckedListBox.Size = new System.Drawing.Size(120, 290);
            this.bannedPokemonCheckedListBox.TabIndex = 0;
            // 
            // SaveOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 359);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "SaveOverview";
            this.Text = "PWT Editor";
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.tournamentsGroupBox.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel1.PerformLayout();
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.dataTabControl.ResumeLayout(false);
            this.tournamentSettingsTabPage.ResumeLayout(false);
            this.tournamentSettingsPanel.ResumeLayout(false);
            this.tournamentSettingsPanel.PerformLayout();
            this.rulesGroupBox.ResumeLayout(false);
            this.rulesGroupBox.PerformLayout();
            this.rulesTableLayoutPanel.ResumeLayout(false);
            this.rulesTableLayoutPanel.PerformLayout();
            this.levelStyleTableLayoutPanel.ResumeLayout(false);
            this.levelStyleTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partyLevelNumericUpDown)).EndInit();
            this.pokemonCountTableLayoutPanel.ResumeLayout(false);
            this.pokemonCountTableLayoutPanel.PerformLayout();
            this.maximumPokemonTableLayoutPanel.ResumeLayout(false);
            this.maximumPokemonTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maximumPokemonNumericUpDown)).EndInit();
            this.minimumPokemonTableLayoutPanel.ResumeLayout(false);
            this.minimumPokemonTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minimumPokemonNumericUpDown)).EndInit();
            this.optionsTableLayoutPanel.ResumeLayout(false);
            this.optionsTableLayoutPanel.PerformLayout();
            this.textGroupBox.ResumeLayout(false);
            this.textGroupBox.PerformLayout();
            this.textTableLayoutPanel.ResumeLayout(false);
            this.textTableLayoutPanel.PerformLayout();
            this.banlistsTabPage.ResumeLayout(false);
            this.banlistsTableLayoutPanel.ResumeLayout(false);
            this.bannedMoveGroupBox.ResumeLayout(false);
            this.bannedItemsGroupBox.ResumeLayout(false);
            this.bannedPokemonGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSAVToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openSavDialog;
        private System.Windows.Forms.ToolStripMenuItem saveSAVToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveSavDialog;
        private System.Windows.Forms.ToolStripMenuItem tournamentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importPWTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportPWTToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openPWTDialog;
        private System.Windows.Forms.SaveFileDialog savePWTDialog;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openDataDialog;
        private System.Windows.Forms.SaveFileDialog saveDataDialog;
        private System.Windows.Forms.ToolStripMenuItem dumpRawDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadRawDataToolStripMenuItem;
        private System.Windows.Forms.ListBox tournamentListBox;
        private System.Windows.Forms.GroupBox tournamentsGroupBox;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.TabControl dataTabControl;
        private System.Windows.Forms.TabPage tournamentSettingsTabPage;
        private System.Windows.Forms.GroupBox rulesGroupBox;
        private System.Windows.Forms.TableLayoutPanel rulesTableLayoutPanel;
        private System.Windows.Forms.Label duplicatesLabel;
        private System.Windows.Forms.Label pokemonCountLabel;
        private System.Windows.Forms.Label battleTypeLabel;
        private System.Windows.Forms.ComboBox battleTypeComboBox;
        private System.Windows.Forms.Label levelStyleLabel;
        private System.Windows.Forms.TableLayoutPanel levelStyleTableLayoutPanel;
        private System.Windows.Forms.ComboBox levelStyleComboBox;
        private System.Windows.Forms.Label levelLabel;
        private System.Windows.Forms.NumericUpDown levelNumericUpDown;
        private System.Windows.Forms.Label totalMaximumLabel;
        private System.Windows.Forms.Label partyLevelLabel;
        private System.Windows.Forms.NumericUpDown partyLevelNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel pokemonCountTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel maximumPokemonTableLayoutPanel;
        private System.Windows.Forms.NumericUpDown maximumPokemonNumericUpDown;
        private System.Windows.Forms.Label maximumPokemonLabel;
        private System.Windows.Forms.TableLayoutPanel minimumPokemonTableLayoutPanel;
        private System.Windows.Forms.NumericUpDown minimumPokemonNumericUpDown;
        private System.Windows.Forms.Label minimumPokemonLabel;
        private System.Windows.Forms.TableLayoutPanel optionsTableLayoutPanel;
        private System.Windows.Forms.CheckBox worldTournamentCheckBox;
        private System.Windows.Forms.CheckBox duplicatePokemonCheckBox;
        private System.Windows.Forms.CheckBox duplicateItemsCheckBox;
        private System.Windows.Forms.GroupBox textGroupBox;
        private System.Windows.Forms.TableLayoutPanel textTableLayoutPanel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.Label rulesLabel;
        private System.Windows.Forms.TextBox rulesTextBox;
        private System.Windows.Forms.TabPage banlistsTabPage;
        private System.Windows.Forms.TableLayoutPanel banlistsTableLayoutPanel;
        private System.Windows.Forms.Panel tournamentSettingsPanel;
        private System.Windows.Forms.ComboBox monotypeComboBox;
        private System.Windows.Forms.Label monotypeLabel;
        private System.Windows.Forms.GroupBox bannedMoveGroupBox;
        private System.Windows.Forms.GroupBox bannedItemsGroupBox;
        private System.Windows.Forms.GroupBox bannedPokemonGroupBox;
        private System.Windows.Forms.CheckedListBox bannedPokemonCheckedListBox;
        private System.Windows.Forms.CheckedListBox bannedItemsCheckedListBox;
        private System.Windows.Forms.ComboBox bannedMoveComboBox;
    }
}
