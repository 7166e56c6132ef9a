using DsgnCtrl;
using GalriVia;

namespace EvviVan
{
    partial class ComponentPropertiesDialog
    {
        
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComponentPropertiesDialog));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            GalriVia.HatchingSettings hatchingSettings1 = new GalriVia.HatchingSettings();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOK = new System.Windows.Forms.Button();
            this._f1644_ = new System.Windows.Forms.DataGridView();
            this.Parameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Display = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnControllerLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ButtonApply = new System.Windows.Forms.Button();
            this._f1645_ = new System.Windows.Forms.TabControl();
            this._f1678_ = new System.Windows.Forms.TabPage();
            this._f16b4_ = new System.Windows.Forms.GroupBox();
            this._f16b5_ = new System.Windows.Forms.Button();
            this._f16a9_ = new System.Windows.Forms.ComboBox();
            this._f16a8_ = new System.Windows.Forms.Button();
            this._f16b3_ = new System.Windows.Forms.ComboBox();
            this._f16a6_ = new System.Windows.Forms.CheckBox();
            this._f16a7_ = new System.Windows.Forms.CheckBox();
            this._f16a0_ = new System.Windows.Forms.Button();
            this._f12b6_ = new DsgnCtrl.DetailedDesignationControl();
            this._f1646_ = new System.Windows.Forms.TabPage();
            this._f16bc_ = new System.Windows.Forms.CheckBox();
            this._f16ba_ = new System.Windows.Forms.CheckBox();
            this._f16bb_ = new System.Windows.Forms.CheckBox();
            this._f1697_ = new System.Windows.Forms.TabPage();
            this._f169f_ = new System.Windows.Forms.Panel();
            this._f169d_ = new LabelCtrl._c281_();
            this._f169b_ = new LabelCtrl._c281_();
            this._f169e_ = new LabelCtrl._c281_();
            this._f169c_ = new LabelCtrl._c281_();
            this._f1699_ = new LabelCtrl._c281_();
            this._f169a_ = new LabelCtrl._c281_();
            this._f164e_ = new System.Windows.Forms.TabPage();
            this._f16b7_ = new System.Windows.Forms.GroupBox();
            this._f16b8_ = new System.Windows.Forms.CheckBox();
            this._f16b9_ = new System.Windows.Forms.ComboBox();
            this._f16a5_ = new System.Windows.Forms.Button();
            this._f16a4_ = new System.Windows.Forms.Button();
            this._f16a1_ = new System.Windows.Forms.Button();
            this._f1671_ = new System.Windows.Forms.Button();
            this._f1672_ = new System.Windows.Forms.Button();
            this._f166d_ = new System.Windows.Forms.Button();
            this._f166e_ = new System.Windows.Forms.Button();
            this._f166f_ = new System.Windows.Forms.Button();
            this._f1670_ = new System.Windows.Forms.Button();
            this._f166b_ = new System.Windows.Forms.Button();
            this._f166c_ = new System.Windows.Forms.Button();
            this._f1654_ = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._f16cd_ = new System.Windows.Forms.ComboBox();
            this._f16a2_ = new System.Windows.Forms.CheckBox();
            this._f129e_ = new System.Windows.Forms.CheckBox();
            this._f267_ = new System.Windows.Forms.Button();
            this._f1653_ = new System.Windows.Forms.Button();
            this._f129b_ = new System.Windows.Forms.Button();
            this._f323_ = new System.Windows.Forms.Button();
            this._f1651_ = new System.Windows.Forms.RichTextBox();
            this._f1477_ = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this._f264_ = new System.Windows.Forms.GroupBox();
            this._f26c_ = new System.Windows.Forms.GroupBox();
            this._f26d_ = new System.Windows.Forms.RadioButton();
            this._f26e_ = new System.Windows.Forms.RadioButton();
            this._f164f_ = new System.Windows.Forms.RadioButton();
            this._f2bc_ = new System.Windows.Forms.GroupBox();
            this._f1650_ = new System.Windows.Forms.RadioButton();
            this._f270_ = new System.Windows.Forms.RadioButton();
            this._f271_ = new System.Windows.Forms.RadioButton();
            this._f1647_ = new System.Windows.Forms.TabPage();
            this._f1676_ = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonDKICut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDKICopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDKIPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDKIDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this._f16ce_ = new System.Windows.Forms.ToolStripButton();
            this._f1648_ = new System.Windows.Forms.DataGridView();
            this._f1673_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._f1674_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._f1675_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._f1649_ = new System.Windows.Forms.TabPage();
            this._f1677_ = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonUserCut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUserCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonUserPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonUserDelete = new System.Windows.Forms.ToolStripButton();
            this._f16b2_ = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButtonTextBuffer = new System.Windows.Forms.ToolStripDropDownButton();
            this._f16b6_ = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonShowTranslationTable = new System.Windows.Forms.ToolStripButton();
            this._f164a_ = new System.Windows.Forms.DataGridView();
            this.UserAttribute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayUserItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._f1655_ = new System.Windows.Forms.TabPage();
            this._f12b2_ = new System.Windows.Forms.GroupBox();
            this._f12b3_ = new System.Windows.Forms.RadioButton();
            this._f12b4_ = new System.Windows.Forms.RadioButton();
            this._f12ad_ = new System.Windows.Forms.CheckBox();
            this._f12b0_ = new System.Windows.Forms.GroupBox();
            this._f16ca_ = new System.Windows.Forms.CheckBox();
            this._f12b1_ = new FTHatchingControl.HatchingControl();
            this._f3a9_ = new System.Windows.Forms.CheckBox();
            this._f23c_ = new System.Windows.Forms.Label();
            this._f168a_ = new System.Windows.Forms.GroupBox();
            this._f279_ = new System.Windows.Forms.TextBox();
            this._f168b_ = new System.Windows.Forms.Label();
            this._f1684_ = new System.Windows.Forms.GroupBox();
            this._f1690_ = new System.Windows.Forms.ComboBox();
            this._f1691_ = new System.Windows.Forms.ComboBox();
            this._f1685_ = new System.Windows.Forms.Label();
            this._f1686_ = new System.Windows.Forms.Label();
            this._f1687_ = new System.Windows.Forms.TextBox();
            this._f1688_ = new System.Windows.Forms.TextBox();
            this._f1294_ = new System.Windows.Forms.GroupBox();
            this._f1295_ = new System.Windows.Forms.RadioButton();
            this._f1296_ = new System.Windows.Forms.RadioButton();
            this._f1299_ = new System.Windows.Forms.GroupBox();
            this._f168c_ = new System.Windows.Forms.Label();
            this._f168d_ = new System.Windows.Forms.Label();
            this._f275_ = new System.Windows.Forms.TextBox();
            this._f276_ = new System.Windows.Forms.TextBox();
            this._f167a_ = new System.Windows.Forms.GroupBox();
            this._f1692_ = new System.Windows.Forms.ComboBox();
            this._f1693_ = new System.Windows.Forms.ComboBox();
            this._f167b_ = new System.Windows.Forms.Label();
            this._f167c_ = new System.Windows.Forms.Label();
            this._f167d_ = new System.Windows.Forms.TextBox();
            this._f167e_ = new System.Windows.Forms.TextBox();
            this._f1292_ = new System.Windows.Forms.Label();
            this._f1293_ = new System.Windows.Forms.Label();
            this._f1689_ = new System.Windows.Forms.Label();
            this._f1298_ = new System.Windows.Forms.Label();
            this._f1297_ = new System.Windows.Forms.CheckBox();
            this._f1290_ = new System.Windows.Forms.GroupBox();
            this._f89f_ = new System.Windows.Forms.Label();
            this._f277_ = new System.Windows.Forms.Label();
            this._f128d_ = new System.Windows.Forms.TextBox();
            this._f128f_ = new System.Windows.Forms.TextBox();
            this._f168e_ = new System.Windows.Forms.Label();
            this._f168f_ = new System.Windows.Forms.Label();
            this._f26a_ = new System.Windows.Forms.Button();
            this._f1291_ = new LineCtrls._c282_();
            this._f128e_ = new LineCtrls._c282_();
            this._f3a8_ = new LineCtrls.LineThicknessControlComboBox();
            this._f3a7_ = new LineCtrls.LineStyleControl();
            this._f12ae_ = new System.Windows.Forms.GroupBox();
            this._f3a6_ = new LineCtrls.ColorControl();
            this._f16c2_ = new System.Windows.Forms.GroupBox();
            this._f12ac_ = new LineCtrls.ColorControl();
            this._f1679_ = new System.Windows.Forms.TabPage();
            this._f167f_ = new System.Windows.Forms.GroupBox();
            this._f1680_ = new System.Windows.Forms.Button();
            this._f1681_ = new System.Windows.Forms.Label();
            this._f1682_ = new System.Windows.Forms.CheckBox();
            this._f1683_ = new System.Windows.Forms.TextBox();
            this._f1658_ = new System.Windows.Forms.TabPage();
            this._f1663_ = new System.Windows.Forms.ComboBox();
            this._f1664_ = new System.Windows.Forms.ComboBox();
            this._f1665_ = new System.Windows.Forms.ComboBox();
            this._f1666_ = new System.Windows.Forms.ComboBox();
            this._f1667_ = new System.Windows.Forms.ComboBox();
            this._f2c5_ = new System.Windows.Forms.Label();
            this._f165b_ = new System.Windows.Forms.Button();
            this._f165c_ = new System.Windows.Forms.TextBox();
            this._f165d_ = new System.Windows.Forms.Button();
            this._f165e_ = new System.Windows.Forms.TextBox();
            this._f165f_ = new System.Windows.Forms.Button();
            this._f1660_ = new System.Windows.Forms.TextBox();
            this._f1661_ = new System.Windows.Forms.Button();
            this._f1662_ = new System.Windows.Forms.TextBox();
            this._f1659_ = new System.Windows.Forms.Button();
            this._f165a_ = new System.Windows.Forms.TextBox();
            this._f4c3_ = new System.Windows.Forms.Label();
            this._f2cf_ = new System.Windows.Forms.Label();
            this._f4c1_ = new System.Windows.Forms.Label();
            this._f2ca_ = new System.Windows.Forms.Label();
            this._f2c8_ = new System.Windows.Forms.Label();
            this._f266_ = new System.Windows.Forms.Label();
            this._f278_ = new System.Windows.Forms.Label();
            this._f1668_ = new System.Windows.Forms.TabPage();
            this._f31d_ = new System.Windows.Forms.GroupBox();
            this._f919_ = new System.Windows.Forms.CheckBox();
            this._f91a_ = new System.Windows.Forms.CheckBox();
            this._f4ae_ = new System.Windows.Forms.Label();
            this._f91b_ = new System.Windows.Forms.CheckBox();
            this._f91c_ = new System.Windows.Forms.CheckBox();
            this._f91d_ = new SymCtrl.SymbolPicker();
            this._f91e_ = new System.Windows.Forms.Label();
            this._f91f_ = new SymCtrl.SymbolPicker();
            this._f4b3_ = new System.Windows.Forms.Label();
            this._f920_ = new System.Windows.Forms.CheckBox();
            this._f921_ = new SymCtrl.SymbolPicker();
            this._f922_ = new System.Windows.Forms.Label();
            this._f923_ = new System.Windows.Forms.CheckBox();
            this._f319_ = new System.Windows.Forms.GroupBox();
            this._f924_ = new System.Windows.Forms.CheckBox();
            this._f925_ = new System.Windows.Forms.CheckBox();
            this._f8ac_ = new System.Windows.Forms.Label();
            this._f926_ = new System.Windows.Forms.Label();
            this._f4a9_ = new System.Windows.Forms.Label();
            this._f4a4_ = new System.Windows.Forms.Label();
            this._f927_ = new System.Windows.Forms.CheckBox();
            this._f928_ = new System.Windows.Forms.CheckBox();
            this._f929_ = new System.Windows.Forms.CheckBox();
            this._f92a_ = new System.Windows.Forms.CheckBox();
            this._f92b_ = new SymCtrl.SymbolPicker();
            this._f92c_ = new SymCtrl.SymbolPicker();
            this._f92d_ = new SymCtrl.SymbolPicker();
            this._f26f_ = new System.Windows.Forms.GroupBox();
            this._f7e8_ = new System.Windows.Forms.GroupBox();
            this._f92e_ = new System.Windows.Forms.RadioButton();
            this._f92f_ = new System.Windows.Forms.RadioButton();
            this._f930_ = new System.Windows.Forms.CheckBox();
            this._f931_ = new SymCtrl.SymbolPicker();
            this._f932_ = new SymCtrl.SymbolPicker();
            this._f933_ = new SymCtrl.SymbolPicker();
            this._f934_ = new SymCtrl.SymbolPicker();
            this._f7e5_ = new System.Windows.Forms.GroupBox();
            this._f935_ = new System.Windows.Forms.RadioButton();
            this._f936_ = new System.Windows.Forms.RadioButton();
            this._f937_ = new System.Windows.Forms.RadioButton();
            this._f938_ = new System.Windows.Forms.RadioButton();
            this._f1669_ = new System.Windows.Forms.TabPage();
            this._f368_ = new System.Windows.Forms.GroupBox();
            this._f369_ = new System.Windows.Forms.RadioButton();
            this._f36a_ = new System.Windows.Forms.RadioButton();
            this._f36b_ = new System.Windows.Forms.RadioButton();
            this._f36c_ = new SymCtrl.SymbolPicker();
            this._f36d_ = new System.Windows.Forms.GroupBox();
            this._f36e_ = new System.Windows.Forms.CheckBox();
            this._f36f_ = new System.Windows.Forms.CheckBox();
            this._f370_ = new System.Windows.Forms.GroupBox();
            this._f371_ = new SymCtrl.SymbolPicker();
            this._f372_ = new System.Windows.Forms.GroupBox();
            this._f373_ = new System.Windows.Forms.CheckBox();
            this._f374_ = new System.Windows.Forms.CheckBox();
            this._f375_ = new System.Windows.Forms.CheckBox();
            this._f376_ = new SymCtrl.SymbolPicker();
            this._f166a_ = new System.Windows.Forms.GroupBox();
            this._f378_ = new System.Windows.Forms.Label();
            this._f379_ = new System.Windows.Forms.Label();
            this._f37a_ = new System.Windows.Forms.Label();
            this._f37b_ = new System.Windows.Forms.Label();
            this._f37c_ = new System.Windows.Forms.Label();
            this._f37d_ = new System.Windows.Forms.TrackBar();
            this._f1694_ = new System.Windows.Forms.TabPage();
            this._f16cb_ = new System.Windows.Forms.Button();
            this._f16cc_ = new System.Windows.Forms.Button();
            this._f2b3_ = new System.Windows.Forms.Label();
            this._f1696_ = new System.Windows.Forms.NumericUpDown();
            this._f3a5_ = new System.Windows.Forms.Label();
            this._f1695_ = new System.Windows.Forms.DataGridView();
            this._f16be_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._f16bf_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._f16c0_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._f16c1_ = new System.Windows.Forms.DataGridViewButtonColumn();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTerminalDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTerminalRowsUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTerminalRowsDown = new System.Windows.Forms.ToolStripButton();
            this._f16ab_ = new System.Windows.Forms.TabPage();
            this._f16ac_ = new System.Windows.Forms.DataGridView();
            this._f16ae_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._f16af_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._f16b0_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Page = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._f16b1_ = new System.Windows.Forms.DataGridViewButtonColumn();
            this._f16ad_ = new System.Windows.Forms.NumericUpDown();
            this._f274_ = new System.Windows.Forms.Label();
            this._f89d_ = new System.Windows.Forms.Label();
            this._f16a3_ = new System.Windows.Forms.TabPage();
            this._f11da_ = new CompCtrls.TriConStyleControl();
            this._f16c3_ = new System.Windows.Forms.TabPage();
            this._f16c4_ = new System.Windows.Forms.CheckBox();
            this._f16c5_ = new System.Windows.Forms.CheckBox();
            this._f16c6_ = new System.Windows.Forms.CheckBox();
            this._f16c7_ = new System.Windows.Forms.DataGridView();
            this._fd5a_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._fd5b_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._fd59_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._fd5c_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._f16c8_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._f16c9_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._f164b_ = new System.Windows.Forms.TextBox();
            this._f164c_ = new System.Windows.Forms.TextBox();
            this._f164d_ = new System.Windows.Forms.Button();
            this._f129d_ = new System.Windows.Forms.FontDialog();
            this._f27b_ = new System.Windows.Forms.ColorDialog();
            this._f1652_ = new System.Windows.Forms.ColorDialog();
            this.label3 = new System.Windows.Forms.Label();
            this._f316_ = new System.Windows.Forms.ComboBox();
            this._f1656_ = new System.Windows.Forms.TextBox();
            this._f1657_ = new System.Windows.Forms.CheckBox();
            this._f413_ = new System.Windows.Forms.TextBox();
            this._f2cc_ = new System.Windows.Forms.Label();
            this._f129c_ = new System.Windows.Forms.CheckBox();
            this._f5c_ = new System.Windows.Forms.Button();
            this._f273_ = new System.Windows.Forms.Label();
            this._f9d0_ = new System.Windows.Forms.TextBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this._f16aa_ = new System.Windows.Forms.CheckBox();
            this._fa07_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._f97a_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._f97b_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._fa08_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._f1698_ = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PreviewBox = new System.Windows.Forms.PictureBox();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this._f16bd_ = new System.Windows.Forms.CheckBox();
            this._f16cf_ = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._f1644_)).BeginInit();
            this._f1645_.SuspendLayout();
            this._f1678_.SuspendLayout();
            this._f16b4_.SuspendLayout();
            this._f1646_.SuspendLayout();
            this._f1697_.SuspendLayout();
            this._f169f_.SuspendLayout();
            this._f164e_.SuspendLayout();
            this._f16b7_.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this._f1477_.SuspendLayout();
            this._f264_.SuspendLayout();
            this._f26c_.SuspendLayout();
            this._f2bc_.SuspendLayout();
            this._f1647_.SuspendLayout();
            this._f1676_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f1648_)).BeginInit();
            this._f1649_.SuspendLayout();
            this._f1677_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f164a_)).BeginInit();
            this._f1655_.SuspendLayout();
            this._f12b2_.SuspendLayout();
            this._f12b0_.SuspendLayout();
            this._f168a_.SuspendLayout();
            this._f1684_.SuspendLayout();
            this._f1294_.SuspendLayout();
            this._f1299_.SuspendLayout();
            this._f167a_.SuspendLayout();
            this._f1290_.SuspendLayout();
            this._f12ae_.SuspendLayout();
            this._f16c2_.SuspendLayout();
            this._f1679_.SuspendLayout();
            this._f167f_.SuspendLayout();
            this._f1658_.SuspendLayout();
            this._f1668_.SuspendLayout();
            this._f31d_.SuspendLayout();
            this._f319_.SuspendLayout();
            this._f26f_.SuspendLayout();
            this._f7e8_.SuspendLayout();
            this._f7e5_.SuspendLayout();
            this._f1669_.SuspendLayout();
            this._f368_.SuspendLayout();
            this._f36d_.SuspendLayout();
            this._f370_.SuspendLayout();
            this._f372_.SuspendLayout();
            this._f166a_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f37d_)).BeginInit();
            this._f1694_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f1696_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._f1695_)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this._f16ab_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f16ac_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._f16ad_)).BeginInit();
            this._f16a3_.SuspendLayout();
            this._f16c3_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f16c7_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewBox)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(331, 525);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 13;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this._f253_);
            // 
            // ButtonOK
            // 
            this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonOK.Location = new System.Drawing.Point(250, 525);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(75, 23);
            this.ButtonOK.TabIndex = 12;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this._f92_);
            // 
            // _f1644_
            // 
            this._f1644_.AllowUserToAddRows = false;
            this._f1644_.AllowUserToDeleteRows = false;
            this._f1644_.AllowUserToResizeRows = false;
            this._f1644_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._f1644_.BackgroundColor = System.Drawing.SystemColors.Control;
            this._f1644_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._f1644_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._f1644_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Parameter,
            this.Value,
            this.Range,
            this.Unit,
            this.Display,
            this.ColumnControllerLabel});
            this._f1644_.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._f1644_.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this._f1644_.Location = new System.Drawing.Point(3, 29);
            this._f1644_.MultiSelect = false;
            this._f1644_.Name = "_f1644_";
            this._f1644_.Size = new System.Drawing.Size(557, 283);
            this._f1644_.TabIndex = 8;
            this._f1644_.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this._f1627_);
            this._f1644_.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this._f1626_);
            this._f1644_.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this._f1623_);
            this._f1644_.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this._f1625_);
            // 
            // Parameter
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Parameter.DefaultCellStyle = dataGridViewCellStyle1;
            this.Parameter.HeaderText = "~ColumnHeaderParameter";
            this.Parameter.Name = "Parameter";
            this.Parameter.ReadOnly = true;
            this.Parameter.Width = 157;
            // 
            // Value
            // 
            this.Value.HeaderText = "~ColumnHeaderValue";
            this.Value.Name = "Value";
            this.Value.Width = 136;
            // 
            // Range
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.Range.DefaultCellStyle = dataGridViewCellStyle2;
            this.Range.HeaderText = "~ColumnHeaderRange";
            this.Range.Name = "Range";
            this.Range.ReadOnly = true;
            this.Range.Width = 141;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "~ColumnHeaderUnit";
            this.Unit.Name = "Unit";
            this.Unit.Width = 109;
            // 
            // Display
            // 
            this.Display.HeaderText = "~DoDisplay";
            this.Display.Name = "Display";
            this.Display.Width = 68;
            // 
            // ColumnControllerLabel
            // 
            this.ColumnControllerLabel.HeaderText = "~ColumnControllerLabel";
            this.ColumnControllerLabel.Name = "ColumnControllerLabel";
            this.ColumnControllerLabel.Width = 144;
            // 
            // ButtonApply
            // 
            this.ButtonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonApply.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ButtonApply.Location = new System.Drawing.Point(412, 525);
            this.ButtonApply.Name = "ButtonApply";
            this.ButtonApply.Size = new System.Drawing.Size(90, 23);
            this.ButtonApply.TabIndex = 14;
            this.ButtonApply.Text = "~ButtonApply";
            this.ButtonApply.UseVisualStyleBackColor = true;
            this.ButtonApply.Click += new System.EventHandler(this.ButtonApply_Click);
            // 
            // _f1645_
            // 
            this._f1645_.Controls.Add(this._f1678_);
            this._f1645_.Controls.Add(this._f1646_);
            this._f1645_.Controls.Add(this._f1697_);
            this._f1645_.Controls.Add(this._f164e_);
            this._f1645_.Controls.Add(this._f1647_);
            this._f1645_.Controls.Add(this._f1649_);
            this._f1645_.Controls.Add(this._f1655_);
            this._f1645_.Controls.Add(this._f1679_);
            this._f1645_.Controls.Add(this._f1658_);
            this._f1645_.Controls.Add(this._f1668_);
            this._f1645_.Controls.Add(this._f1669_);
            this._f1645_.Controls.Add(this._f1694_);
            this._f1645_.Controls.Add(this._f16ab_);
            this._f1645_.Controls.Add(this._f16a3_);
            this._f1645_.Controls.Add(this._f16c3_);
            this._f1645_.Location = new System.Drawing.Point(12, 169);
            this._f1645_.Margin = new System.Windows.Forms.Padding(0);
            this._f1645_.Name = "_f1645_";
            this._f1645_.SelectedIndex = 0;
            this._f1645_.Size = new System.Drawing.Size(571, 341);
            this._f1645_.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this._f1645_.TabIndex = 0;
            this._f1645_.SelectedIndexChanged += new System.EventHandler(this._f15c8_);
            // 
            // _f1678_
            // 
            this._f1678_.Controls.Add(this._f16b4_);
            this._f1678_.Controls.Add(this._f16b3_);
            this._f1678_.Controls.Add(this._f16a6_);
            this._f1678_.Controls.Add(this._f16a7_);
            this._f1678_.Controls.Add(this._f16a0_);
            this._f1678_.Controls.Add(this._f12b6_);
            this._f1678_.Location = new System.Drawing.Point(4, 22);
            this._f1678_.Name = "_f1678_";
            this._f1678_.Padding = new System.Windows.Forms.Padding(3);
            this._f1678_.Size = new System.Drawing.Size(563, 315);
            this._f1678_.TabIndex = 8;
            this._f1678_.Text = "~TabIdentificationDetails";
            this._f1678_.UseVisualStyleBackColor = true;
            // 
            // _f16b4_
            // 
            this._f16b4_.Controls.Add(this._f16b5_);
            this._f16b4_.Controls.Add(this._f16a9_);
            this._f16b4_.Controls.Add(this._f16a8_);
            this._f16b4_.Location = new System.Drawing.Point(223, 10);
            this._f16b4_.Name = "_f16b4_";
            this._f16b4_.Size = new System.Drawing.Size(330, 78);
            this._f16b4_.TabIndex = 31;
            this._f16b4_.TabStop = false;
            this._f16b4_.Text = "~ParentSymbol";
            // 
            // _f16b5_
            // 
            this._f16b5_.Enabled = false;
            this._f16b5_.Location = new System.Drawing.Point(185, 46);
            this._f16b5_.Name = "_f16b5_";
            this._f16b5_.Size = new System.Drawing.Size(139, 23);
            this._f16b5_.TabIndex = 26;
            this._f16b5_.Text = "~ButtonFindTarget";
            this._f16b5_.UseVisualStyleBackColor = true;
            this._f16b5_.Click += new System.EventHandler(this._f161c_);
            // 
            // _f16a9_
            // 
            this._f16a9_.FormattingEnabled = true;
            this._f16a9_.Location = new System.Drawing.Point(10, 19);
            this._f16a9_.Name = "_f16a9_";
            this._f16a9_.Size = new System.Drawing.Size(314, 21);
            this._f16a9_.TabIndex = 25;
            this._f16a9_.SelectedIndexChanged += new System.EventHandler(this._f161a_);
            this._f16a9_.TextChanged += new System.EventHandler(this._f161a_);
            // 
            // _f16a8_
            // 
            this._f16a8_.Location = new System.Drawing.Point(58, 46);
            this._f16a8_.Name = "_f16a8_";
            this._f16a8_.Size = new System.Drawing.Size(121, 23);
            this._f16a8_.TabIndex = 21;
            this._f16a8_.Text = "~ButtonBrowse";
            this._f16a8_.UseVisualStyleBackColor = true;
            this._f16a8_.Click += new System.EventHandler(this.buttonBrowseObjects_Click);
            // 
            // _f16b3_
            // 
            this._f16b3_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f16b3_.FormattingEnabled = true;
            this._f16b3_.Items.AddRange(new object[] {
            "~PrimarySymbol",
            "~SecondarySymbol",
            "~SubSymbol"});
            this._f16b3_.Location = new System.Drawing.Point(6, 61);
            this._f16b3_.Name = "_f16b3_";
            this._f16b3_.Size = new System.Drawing.Size(196, 21);
            this._f16b3_.TabIndex = 29;
            this._f16b3_.SelectedIndexChanged += new System.EventHandler(comboBoxSymbolType_SelectedIndexChanged);
            // 
            // _f16a6_
            // 
            this._f16a6_.AutoSize = true;
            this._f16a6_.Location = new System.Drawing.Point(6, 39);
            this._f16a6_.Name = "_f16a6_";
            this._f16a6_.Size = new System.Drawing.Size(178, 17);
            this._f16a6_.TabIndex = 6;
            this._f16a6_.Text = "~OptionTreatAsContactActuator";
            this._f16a6_.UseVisualStyleBackColor = true;
            // 
            // _f16a7_
            // 
            this._f16a7_.AutoSize = true;
            this._f16a7_.Location = new System.Drawing.Point(6, 88);
            this._f16a7_.Name = "_f16a7_";
            this._f16a7_.Size = new System.Drawing.Size(178, 17);
            this._f16a7_.TabIndex = 6;
            this._f16a7_.Text = "~OptionDoNotUseForLineDesignation";
            this._f16a7_.UseVisualStyleBackColor = true;
            this._f16a7_.CheckedChanged += new System.EventHandler(this._f161e_);
            // 
            // _f16a0_
            // 
            this._f16a0_.Location = new System.Drawing.Point(6, 10);
            this._f16a0_.Name = "_f16a0_";
            this._f16a0_.Size = new System.Drawing.Size(156, 23);
            this._f16a0_.TabIndex = 5;
            this._f16a0_.Text = "~ButtonFindTarget";
            this._f16a0_.UseVisualStyleBackColor = true;
            this._f16a0_.Click += new System.EventHandler(this._f1604_);
            // 
            // _f12b6_
            // 
            this._f12b6_.DesignatingSystem = GalriVia.SydaRo.DesignatingSystem.None;
            this._f12b6_.Indeterminate = false;
            this._f12b6_.Location = new System.Drawing.Point(6, 106);
            this._f12b6_.Name = "_f12b6_";
            this._f12b6_.Size = new System.Drawing.Size(551, 214);
            this._f12b6_.TabIndex = 0;
            // 
            // _f1646_
            // 
            this._f1646_.BackColor = System.Drawing.SystemColors.Control;
            this._f1646_.Controls.Add(this._f16bc_);
            this._f1646_.Controls.Add(this._f16ba_);
            this._f1646_.Controls.Add(this._f16bb_);
            this._f1646_.Controls.Add(this._f1644_);
            this._f1646_.Location = new System.Drawing.Point(4, 22);
            this._f1646_.Name = "_f1646_";
            this._f1646_.Padding = new System.Windows.Forms.Padding(3);
            this._f1646_.Size = new System.Drawing.Size(563, 315);
            this._f1646_.TabIndex = 0;
            this._f1646_.Text = "~TabComponentParameters";
            // 
            // _f16bc_
            // 
            this._f16bc_.AutoSize = true;
            this._f16bc_.Location = new System.Drawing.Point(192, 6);
            this._f16bc_.Name = "_f16bc_";
            this._f16bc_.Size = new System.Drawing.Size(184, 17);
            this._f16bc_.TabIndex = 11;
            this._f16bc_.Text = "~OptionDisplayParameterVariable";
            this._f16bc_.UseVisualStyleBackColor = true;
            // 
            // _f16ba_
            // 
            this._f16ba_.AutoSize = true;
            this._f16ba_.Location = new System.Drawing.Point(382, 6);
            this._f16ba_.Name = "_f16ba_";
            this._f16ba_.Size = new System.Drawing.Size(117, 17);
            this._f16ba_.TabIndex = 10;
            this._f16ba_.Text = "~OptionDisplayUnit";
            this._f16ba_.UseVisualStyleBackColor = true;
            // 
            // _f16bb_
            // 
            this._f16bb_.AutoSize = true;
            this._f16bb_.Location = new System.Drawing.Point(6, 6);
            this._f16bb_.Name = "_f16bb_";
            this._f16bb_.Size = new System.Drawing.Size(202, 17);
            this._f16bb_.TabIndex = 9;
            this._f16bb_.Text = "~OptionDisplayParameterDesignation";
            this._f16bb_.UseVisualStyleBackColor = true;
            // 
            // _f1697_
            // 
            this._f1697_.Controls.Add(this._f169f_);
            this._f1697_.Location = new System.Drawing.Point(4, 22);
            this._f1697_.Margin = new System.Windows.Forms.Padding(0);
            this._f1697_.Name = "_f1697_";
            this._f1697_.Size = new System.Drawing.Size(563, 315);
            this._f1697_.TabIndex = 12;
            this._f1697_.Text = "~TabConnectionLabels";
            this._f1697_.UseVisualStyleBackColor = true;
            // 
            // _f169f_
            // 
            this._f169f_.AutoScroll = true;
            this._f169f_.Controls.Add(this._f169d_);
            this._f169f_.Controls.Add(this._f169b_);
            this._f169f_.Controls.Add(this._f169e_);
            this._f169f_.Controls.Add(this._f169c_);
            this._f169f_.Controls.Add(this._f1699_);
            this._f169f_.Controls.Add(this._f169a_);
            this._f169f_.Dock = System.Windows.Forms.DockStyle.Fill;
            this._f169f_.Location = new System.Drawing.Point(0, 0);
            this._f169f_.Name = "_f169f_";
            this._f169f_.Padding = new System.Windows.Forms.Padding(3);
            this._f169f_.Size = new System.Drawing.Size(563, 315);
            this._f169f_.TabIndex = 6;
            // 
            // _f169d_
            // 
            this._f169d_.Location = new System.Drawing.Point(3, 192);
            this._f169d_.Margin = new System.Windows.Forms.Padding(0);
            this._f169d_.Name = "_f169d_";
            this._f169d_.Size = new System.Drawing.Size(272, 92);
            this._f169d_.TabIndex = 4;
            // 
            // _f169b_
            // 
            this._f169b_.Location = new System.Drawing.Point(288, 192);
            this._f169b_.Margin = new System.Windows.Forms.Padding(0);
            this._f169b_.Name = "_f169b_";
            this._f169b_.Size = new System.Drawing.Size(272, 92);
            this._f169b_.TabIndex = 5;
            // 
            // _f169e_
            // 
            this._f169e_.Location = new System.Drawing.Point(3, 100);
            this._f169e_.Margin = new System.Windows.Forms.Padding(0);
            this._f169e_.Name = "_f169e_";
            this._f169e_.Size = new System.Drawing.Size(272, 92);
            this._f169e_.TabIndex = 2;
            // 
            // _f169c_
            // 
            this._f169c_.Location = new System.Drawing.Point(288, 100);
            this._f169c_.Margin = new System.Windows.Forms.Padding(0);
            this._f169c_.Name = "_f169c_";
            this._f169c_.Size = new System.Drawing.Size(272, 92);
            this._f169c_.TabIndex = 3;
            // 
            // _f1699_
            // 
            this._f1699_.Location = new System.Drawing.Point(3, 8);
            this._f1699_.Margin = new System.Windows.Forms.Padding(0);
            this._f1699_.Name = "_f1699_";
            this._f1699_.Size = new System.Drawing.Size(272, 92);
            this._f1699_.TabIndex = 0;
            // 
            // _f169a_
            // 
            this._f169a_.Location = new System.Drawing.Point(288, 8);
            this._f169a_.Margin = new System.Windows.Forms.Padding(0);
            this._f169a_.Name = "_f169a_";
            this._f169a_.Size = new System.Drawing.Size(272, 92);
            this._f169a_.TabIndex = 1;
            // 
            // _f164e_
            // 
            this._f164e_.Controls.Add(this._f16b7_);
            this._f164e_.Controls.Add(this._f16a5_);
            this._f164e_.Controls.Add(this._f16a4_);
            this._f164e_.Controls.Add(this._f16a1_);
            this._f164e_.Controls.Add(this._f1671_);
            this._f164e_.Controls.Add(this._f1672_);
            this._f164e_.Controls.Add(this._f166d_);
            this._f164e_.Controls.Add(this._f166e_);
            this._f164e_.Controls.Add(this._f166f_);
            this._f164e_.Controls.Add(this._f1670_);
            this._f164e_.Controls.Add(this._f166b_);
            this._f164e_.Controls.Add(this._f166c_);
            this._f164e_.Controls.Add(this._f1654_);
            this._f164e_.Controls.Add(this.groupBox1);
            this._f164e_.Controls.Add(this._f323_);
            this._f164e_.Controls.Add(this._f1651_);
            this._f164e_.Controls.Add(this._f264_);
            this._f164e_.Location = new System.Drawing.Point(4, 22);
            this._f164e_.Name = "_f164e_";
            this._f164e_.Padding = new System.Windows.Forms.Padding(3);
            this._f164e_.Size = new System.Drawing.Size(563, 315);
            this._f164e_.TabIndex = 3;
            this._f164e_.Text = "~TabEditText";
            this._f164e_.UseVisualStyleBackColor = true;
            this._f164e_.Enter += new System.EventHandler(this._f15e0_);
            this._f164e_.Leave += new System.EventHandler(this._f15e1_);
            // 
            // _f16b7_
            // 
            this._f16b7_.Controls.Add(this._f16b8_);
            this._f16b7_.Controls.Add(this._f16b9_);
            this._f16b7_.Location = new System.Drawing.Point(6, 238);
            this._f16b7_.Name = "_f16b7_";
            this._f16b7_.Size = new System.Drawing.Size(340, 42);
            this._f16b7_.TabIndex = 16;
            this._f16b7_.TabStop = false;
            this._f16b7_.Text = "~LabelCustomTranslations";
            // 
            // _f16b8_
            // 
            this._f16b8_.AutoSize = true;
            this._f16b8_.Location = new System.Drawing.Point(6, 17);
            this._f16b8_.Name = "_f16b8_";
            this._f16b8_.Size = new System.Drawing.Size(145, 17);
            this._f16b8_.TabIndex = 5;
            this._f16b8_.Text = "~OptionInheritFromCircuit";
            this._f16b8_.UseVisualStyleBackColor = true;
            this._f16b8_.CheckedChanged += new System.EventHandler(this._f161f_);
            // 
            // _f16b9_
            // 
            this._f16b9_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f16b9_.FormattingEnabled = true;
            this._f16b9_.Location = new System.Drawing.Point(157, 13);
            this._f16b9_.Name = "_f16b9_";
            this._f16b9_.Size = new System.Drawing.Size(177, 21);
            this._f16b9_.TabIndex = 4;
            this._f16b9_.SelectedIndexChanged += new System.EventHandler(this._f1621_);
            // 
            // _f16a5_
            // 
            this._f16a5_.Location = new System.Drawing.Point(352, 286);
            this._f16a5_.Name = "_f16a5_";
            this._f16a5_.Size = new System.Drawing.Size(137, 23);
            this._f16a5_.TabIndex = 15;
            this._f16a5_.Text = "~ButtonShowTranslationTable";
            this._f16a5_.UseVisualStyleBackColor = true;
            this._f16a5_.Click += new System.EventHandler(this._f1618_);
            // 
            // _f16a4_
            // 
            this._f16a4_.Location = new System.Drawing.Point(6, 35);
            this._f16a4_.Name = "_f16a4_";
            this._f16a4_.Size = new System.Drawing.Size(168, 23);
            this._f16a4_.TabIndex = 14;
            this._f16a4_.Text = "~ButtonPredefinedVariable";
            this._f16a4_.UseVisualStyleBackColor = true;
            this._f16a4_.Click += new System.EventHandler(this._f1616_);
            // 
            // _f16a1_
            // 
            this._f16a1_.Location = new System.Drawing.Point(180, 35);
            this._f16a1_.Name = "_f16a1_";
            this._f16a1_.Size = new System.Drawing.Size(166, 23);
            this._f16a1_.TabIndex = 13;
            this._f16a1_.Text = "~ButtonFindTarget";
            this._f16a1_.UseVisualStyleBackColor = true;
            this._f16a1_.Click += new System.EventHandler(this._f1605_);
            // 
            // _f1671_
            // 
            this._f1671_.Location = new System.Drawing.Point(180, 286);
            this._f1671_.Name = "_f1671_";
            this._f1671_.Size = new System.Drawing.Size(23, 23);
            this._f1671_.TabIndex = 10;
            this._f1671_.Text = "×";
            this._f1671_.UseVisualStyleBackColor = true;
            this._f1671_.Click += new System.EventHandler(this._f15ee_);
            // 
            // _f1672_
            // 
            this._f1672_.Location = new System.Drawing.Point(151, 286);
            this._f1672_.Name = "_f1672_";
            this._f1672_.Size = new System.Drawing.Size(23, 23);
            this._f1672_.TabIndex = 9;
            this._f1672_.Text = "•";
            this._f1672_.UseVisualStyleBackColor = true;
            this._f1672_.Click += new System.EventHandler(this._f15ed_);
            // 
            // _f166d_
            // 
            this._f166d_.Location = new System.Drawing.Point(122, 286);
            this._f166d_.Name = "_f166d_";
            this._f166d_.Size = new System.Drawing.Size(23, 23);
            this._f166d_.TabIndex = 8;
            this._f166d_.Text = "¾";
            this._f166d_.UseVisualStyleBackColor = true;
            this._f166d_.Click += new System.EventHandler(this._f15ec_);
            // 
            // _f166e_
            // 
            this._f166e_.Location = new System.Drawing.Point(93, 286);
            this._f166e_.Name = "_f166e_";
            this._f166e_.Size = new System.Drawing.Size(23, 23);
            this._f166e_.TabIndex = 7;
            this._f166e_.Text = "½";
            this._f166e_.UseVisualStyleBackColor = true;
            this._f166e_.Click += new System.EventHandler(this._f15eb_);
            // 
            // _f166f_
            // 
            this._f166f_.Location = new System.Drawing.Point(64, 286);
            this._f166f_.Name = "_f166f_";
            this._f166f_.Size = new System.Drawing.Size(23, 23);
            this._f166f_.TabIndex = 6;
            this._f166f_.Text = "¼";
            this._f166f_.UseVisualStyleBackColor = true;
            this._f166f_.Click += new System.EventHandler(this._f15ea_);
            // 
            // _f1670_
            // 
            this._f1670_.Location = new System.Drawing.Point(35, 286);
            this._f1670_.Name = "_f1670_";
            this._f1670_.Size = new System.Drawing.Size(23, 23);
            this._f1670_.TabIndex = 5;
            this._f1670_.Text = "±";
            this._f1670_.UseVisualStyleBackColor = true;
            this._f1670_.Click += new System.EventHandler(this._f15e9_);
            // 
            // _f166b_
            // 
            this._f166b_.Location = new System.Drawing.Point(6, 286);
            this._f166b_.Name = "_f166b_";
            this._f166b_.Size = new System.Drawing.Size(23, 23);
            this._f166b_.TabIndex = 4;
            this._f166b_.Text = "Ø";
            this._f166b_.UseVisualStyleBackColor = true;
            this._f166b_.Click += new System.EventHandler(this._f15e8_);
            // 
            // _f166c_
            // 
            this._f166c_.Location = new System.Drawing.Point(209, 286);
            this._f166c_.Name = "_f166c_";
            this._f166c_.Size = new System.Drawing.Size(137, 23);
            this._f166c_.TabIndex = 11;
            this._f166c_.Text = "~ButtonLaunchCharacterMap";
            this._f166c_.UseVisualStyleBackColor = true;
            this._f166c_.Click += new System.EventHandler(this._f15e7_);
            // 
            // _f1654_
            // 
            this._f1654_.AutoSize = true;
            this._f1654_.Location = new System.Drawing.Point(6, 10);
            this._f1654_.Name = "_f1654_";
            this._f1654_.Size = new System.Drawing.Size(100, 17);
            this._f1654_.TabIndex = 3;
            this._f1654_.Text = "~IsAttributeLink";
            this._f1654_.UseVisualStyleBackColor = true;
            this._f1654_.CheckedChanged += new System.EventHandler(this._f15c5_);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._f16cf_);
            this.groupBox1.Controls.Add(this._f16cd_);
            this.groupBox1.Controls.Add(this._f16a2_);
            this.groupBox1.Controls.Add(this._f129e_);
            this.groupBox1.Controls.Add(this._f267_);
            this.groupBox1.Controls.Add(this._f1653_);
            this.groupBox1.Controls.Add(this._f129b_);
            this.groupBox1.Location = new System.Drawing.Point(352, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(205, 148);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~TextAttributes";
            // 
            // _f16cd_
            // 
            this._f16cd_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f16cd_.FormattingEnabled = true;
            this._f16cd_.Location = new System.Drawing.Point(30, 95);
            this._f16cd_.Name = "_f16cd_";
            this._f16cd_.Size = new System.Drawing.Size(168, 21);
            this._f16cd_.TabIndex = 3;
            this._f16cd_.SelectedValueChanged += new System.EventHandler(this._f15c4_);
            // 
            // _f16a2_
            // 
            this._f16a2_.AutoSize = true;
            this._f16a2_.Location = new System.Drawing.Point(6, 124);
            this._f16a2_.Name = "_f16a2_";
            this._f16a2_.Size = new System.Drawing.Size(138, 17);
            this._f16a2_.TabIndex = 4;
            this._f16a2_.Text = "~OptionFixedTextWidth";
            this._f16a2_.UseVisualStyleBackColor = true;
            // 
            // _f129e_
            // 
            this._f129e_.AutoSize = true;
            this._f129e_.Location = new System.Drawing.Point(6, 75);
            this._f129e_.Name = "_f129e_";
            this._f129e_.Size = new System.Drawing.Size(114, 17);
            this._f129e_.TabIndex = 2;
            this._f129e_.Text = "~OptionFrameText";
            this._f129e_.UseVisualStyleBackColor = true;
            this._f129e_.CheckedChanged += new System.EventHandler(this.checkBoxFrameText_CheckedChanged);
            // 
            // _f267_
            // 
            this._f267_.Location = new System.Drawing.Point(111, 19);
            this._f267_.Name = "_f267_";
            this._f267_.Size = new System.Drawing.Size(88, 23);
            this._f267_.TabIndex = 1;
            this._f267_.Text = "~ButtonColor";
            this._f267_.UseVisualStyleBackColor = true;
            this._f267_.Click += new System.EventHandler(this._f255_);
            // 
            // _f1653_
            // 
            this._f1653_.Location = new System.Drawing.Point(164, 48);
            this._f1653_.Name = "_f1653_";
            this._f1653_.Size = new System.Drawing.Size(35, 23);
            this._f1653_.TabIndex = 1;
            this._f1653_.Text = "...";
            this._f1653_.UseVisualStyleBackColor = true;
            this._f1653_.Click += new System.EventHandler(this._f15bb_);
            // 
            // _f129b_
            // 
            this._f129b_.Location = new System.Drawing.Point(6, 19);
            this._f129b_.Name = "_f129b_";
            this._f129b_.Size = new System.Drawing.Size(99, 23);
            this._f129b_.TabIndex = 0;
            this._f129b_.Text = "~ButtonFont";
            this._f129b_.UseVisualStyleBackColor = true;
            this._f129b_.Click += new System.EventHandler(this._f1250_);
            // 
            // _f16cf_
            // 
            this._f16cf_.AutoSize = true;
            this._f16cf_.Location = new System.Drawing.Point(6, 52);
            this._f16cf_.Name = "_f16cf_";
            this._f16cf_.Size = new System.Drawing.Size(108, 17);
            this._f16cf_.TabIndex = 5;
            this._f16cf_.Text = "~LabelBackgroundColor";
            this._f16cf_.UseVisualStyleBackColor = true;
            this._f16cf_.CheckedChanged += new System.EventHandler(this._f15bc_);
            // 
            // _f323_
            // 
            this._f323_.Location = new System.Drawing.Point(180, 6);
            this._f323_.Name = "_f323_";
            this._f323_.Size = new System.Drawing.Size(166, 23);
            this._f323_.TabIndex = 12;
            this._f323_.Text = "~ButtonBrowse";
            this._f323_.UseVisualStyleBackColor = true;
            this._f323_.Click += new System.EventHandler(this._f2ff_);
            // 
            // _f1651_
            // 
            this._f1651_.ContextMenuStrip = this._f1477_;
            this._f1651_.Location = new System.Drawing.Point(6, 64);
            this._f1651_.Name = "_f1651_";
            this._f1651_.Size = new System.Drawing.Size(340, 168);
            this._f1651_.TabIndex = 0;
            this._f1651_.Text = "";
            this._f1651_.WordWrap = false;
            this._f1651_.TextChanged += new System.EventHandler(this._f15c3_);
            this._f1651_.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f15c2_);
            // 
            // _f1477_
            // 
            this._f1477_.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemUndo,
            this.MenuItemRedo,
            this.toolStripSeparator2,
            this.MenuItemCut,
            this.MenuItemCopy,
            this.MenuItemPaste,
            this.MenuItemDelete,
            this.toolStripSeparator1,
            this.MenuItemSelectAll});
            this._f1477_.Name = "_f1477_";
            this._f1477_.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this._f1477_.Size = new System.Drawing.Size(183, 170);
            this._f1477_.Opening += new System.ComponentModel.CancelEventHandler(this._f1418_);
            // 
            // MenuItemUndo
            // 
            this.MenuItemUndo.Name = "MenuItemUndo";
            this.MenuItemUndo.Size = new System.Drawing.Size(182, 22);
            this.MenuItemUndo.Text = "~MenuItemUndo";
            this.MenuItemUndo.Click += new System.EventHandler(this._f15e5_);
            // 
            // MenuItemRedo
            // 
            this.MenuItemRedo.Name = "MenuItemRedo";
            this.MenuItemRedo.Size = new System.Drawing.Size(182, 22);
            this.MenuItemRedo.Text = "~MenuItemRedo";
            this.MenuItemRedo.Click += new System.EventHandler(this._f15e6_);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(179, 6);
            // 
            // MenuItemCut
            // 
            this.MenuItemCut.Name = "MenuItemCut";
            this.MenuItemCut.Size = new System.Drawing.Size(182, 22);
            this.MenuItemCut.Text = "~MenuItemCut";
            this.MenuItemCut.Click += new System.EventHandler(this._f15e3_);
            // 
            // MenuItemCopy
            // 
            this.MenuItemCopy.Name = "MenuItemCopy";
            this.MenuItemCopy.Size = new System.Drawing.Size(182, 22);
            this.MenuItemCopy.Text = "~MenuItemCopy";
            this.MenuItemCopy.Click += new System.EventHandler(this._f1414_);
            // 
            // MenuItemPaste
            // 
            this.MenuItemPaste.Name = "MenuItemPaste";
            this.MenuItemPaste.Size = new System.Drawing.Size(182, 22);
            this.MenuItemPaste.Text = "~MenuItemPaste";
            this.MenuItemPaste.Click += new System.EventHandler(this._f1415_);
            // 
            // MenuItemDelete
            // 
            this.MenuItemDelete.Name = "MenuItemDelete";
            this.MenuItemDelete.Size = new System.Drawing.Size(182, 22);
            this.MenuItemDelete.Text = "~MenuItemDelete";
            this.MenuItemDelete.Click += new System.EventHandler(this.MenuItemDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(179, 6);
            // 
            // MenuItemSelectAll
            // 
            this.MenuItemSelectAll.Name = "MenuItemSelectAll";
            this.MenuItemSelectAll.Size = new System.Drawing.Size(182, 22);
            this.MenuItemSelectAll.Text = "~MenuItemSelectAll";
            this.MenuItemSelectAll.Click += new System.EventHandler(this._f15e4_);
            // 
            // _f264_
            // 
            this._f264_.Controls.Add(this._f26c_);
            this._f264_.Controls.Add(this._f2bc_);
            this._f264_.Location = new System.Drawing.Point(352, 6);
            this._f264_.Name = "_f264_";
            this._f264_.Size = new System.Drawing.Size(205, 121);
            this._f264_.TabIndex = 1;
            this._f264_.TabStop = false;
            this._f264_.Text = "~TextAlignment";
            // 
            // _f26c_
            // 
            this._f26c_.Controls.Add(this._f26d_);
            this._f26c_.Controls.Add(this._f26e_);
            this._f26c_.Controls.Add(this._f164f_);
            this._f26c_.Location = new System.Drawing.Point(105, 18);
            this._f26c_.Name = "_f26c_";
            this._f26c_.Size = new System.Drawing.Size(92, 95);
            this._f26c_.TabIndex = 1;
            this._f26c_.TabStop = false;
            this._f26c_.Text = "~VerticalAlignment";
            // 
            // _f26d_
            // 
            this._f26d_.AutoSize = true;
            this._f26d_.Location = new System.Drawing.Point(6, 19);
            this._f26d_.Name = "_f26d_";
            this._f26d_.Size = new System.Drawing.Size(97, 17);
            this._f26d_.TabIndex = 0;
            this._f26d_.TabStop = true;
            this._f26d_.Text = "~TopAlignment";
            this._f26d_.UseVisualStyleBackColor = true;
            this._f26d_.CheckedChanged += new System.EventHandler(this._f15c1_);
            // 
            // _f26e_
            // 
            this._f26e_.AutoSize = true;
            this._f26e_.Location = new System.Drawing.Point(6, 71);
            this._f26e_.Name = "_f26e_";
            this._f26e_.Size = new System.Drawing.Size(111, 17);
            this._f26e_.TabIndex = 2;
            this._f26e_.TabStop = true;
            this._f26e_.Text = "~BottomAlignment";
            this._f26e_.UseVisualStyleBackColor = true;
            this._f26e_.CheckedChanged += new System.EventHandler(this._f15c1_);
            // 
            // _f164f_
            // 
            this._f164f_.AutoSize = true;
            this._f164f_.Location = new System.Drawing.Point(6, 45);
            this._f164f_.Name = "_f164f_";
            this._f164f_.Size = new System.Drawing.Size(144, 17);
            this._f164f_.TabIndex = 1;
            this._f164f_.TabStop = true;
            this._f164f_.Text = "~CenterAlignmentVertical";
            this._f164f_.UseVisualStyleBackColor = true;
            this._f164f_.CheckedChanged += new System.EventHandler(this._f15c1_);
            // 
            // _f2bc_
            // 
            this._f2bc_.Controls.Add(this._f1650_);
            this._f2bc_.Controls.Add(this._f270_);
            this._f2bc_.Controls.Add(this._f271_);
            this._f2bc_.Location = new System.Drawing.Point(6, 18);
            this._f2bc_.Name = "_f2bc_";
            this._f2bc_.Size = new System.Drawing.Size(92, 95);
            this._f2bc_.TabIndex = 0;
            this._f2bc_.TabStop = false;
            this._f2bc_.Text = "~HorizontalAlignment";
            // 
            // _f1650_
            // 
            this._f1650_.AutoSize = true;
            this._f1650_.Location = new System.Drawing.Point(6, 45);
            this._f1650_.Name = "_f1650_";
            this._f1650_.Size = new System.Drawing.Size(156, 17);
            this._f1650_.TabIndex = 1;
            this._f1650_.TabStop = true;
            this._f1650_.Text = "~CenterAlignmentHorizontal";
            this._f1650_.UseVisualStyleBackColor = true;
            this._f1650_.CheckedChanged += new System.EventHandler(this._f15c1_);
            // 
            // _f270_
            // 
            this._f270_.AutoSize = true;
            this._f270_.Location = new System.Drawing.Point(6, 71);
            this._f270_.Name = "_f270_";
            this._f270_.Size = new System.Drawing.Size(103, 17);
            this._f270_.TabIndex = 2;
            this._f270_.TabStop = true;
            this._f270_.Text = "~RightAlignment";
            this._f270_.UseVisualStyleBackColor = true;
            this._f270_.CheckedChanged += new System.EventHandler(this._f15c1_);
            // 
            // _f271_
            // 
            this._f271_.AutoSize = true;
            this._f271_.Location = new System.Drawing.Point(6, 19);
            this._f271_.Name = "_f271_";
            this._f271_.Size = new System.Drawing.Size(96, 17);
            this._f271_.TabIndex = 0;
            this._f271_.TabStop = true;
            this._f271_.Text = "~LeftAlignment";
            this._f271_.UseVisualStyleBackColor = true;
            this._f271_.CheckedChanged += new System.EventHandler(this._f15c1_);
            // 
            // _f1647_
            // 
            this._f1647_.BackColor = System.Drawing.SystemColors.Control;
            this._f1647_.Controls.Add(this._f1676_);
            this._f1647_.Controls.Add(this._f1648_);
            this._f1647_.Location = new System.Drawing.Point(4, 22);
            this._f1647_.Name = "_f1647_";
            this._f1647_.Size = new System.Drawing.Size(563, 315);
            this._f1647_.TabIndex = 1;
            this._f1647_.Text = "~TabCatalogueProperties";
            // 
            // _f1676_
            // 
            this._f1676_.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._f1676_.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonDKICut,
            this.toolStripButtonDKICopy,
            this.toolStripButtonDKIPaste,
            this.toolStripSeparator3,
            this.toolStripButtonDKIDelete,
            this.toolStripSeparator9,
            this._f16ce_});
            this._f1676_.Location = new System.Drawing.Point(0, 0);
            this._f1676_.Name = "_f1676_";
            this._f1676_.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this._f1676_.Size = new System.Drawing.Size(563, 25);
            this._f1676_.TabIndex = 10;
            this._f1676_.Text = "toolStrip1";
            // 
            // toolStripButtonDKICut
            // 
            this.toolStripButtonDKICut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDKICut.Image = global::EvviVan.Properties.Resources.MenuItemCut_Image;
            this.toolStripButtonDKICut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDKICut.Name = "toolStripButtonDKICut";
            this.toolStripButtonDKICut.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDKICut.Text = "~MenuItemCut";
            this.toolStripButtonDKICut.Click += new System.EventHandler(this._f15fa_);
            // 
            // toolStripButtonDKICopy
            // 
            this.toolStripButtonDKICopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDKICopy.Image = global::EvviVan.Properties.Resources.MenuItemCopy_Image;
            this.toolStripButtonDKICopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDKICopy.Name = "toolStripButtonDKICopy";
            this.toolStripButtonDKICopy.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDKICopy.Text = "~MenuItemCopy";
            this.toolStripButtonDKICopy.Click += new System.EventHandler(this._f15f9_);
            // 
            // toolStripButtonDKIPaste
            // 
            this.toolStripButtonDKIPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDKIPaste.Enabled = false;
            this.toolStripButtonDKIPaste.Image = global::EvviVan.Properties.Resources.MenuItemPaste_Image;
            this.toolStripButtonDKIPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDKIPaste.Name = "toolStripButtonDKIPaste";
            this.toolStripButtonDKIPaste.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDKIPaste.Text = "~MenuItemPaste";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonDKIDelete
            // 
            this.toolStripButtonDKIDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDKIDelete.Image = global::EvviVan.Properties.Resources.delete;
            this.toolStripButtonDKIDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDKIDelete.Name = "toolStripButtonDKIDelete";
            this.toolStripButtonDKIDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDKIDelete.Text = "~MenuItemDelete";
            this.toolStripButtonDKIDelete.Click += new System.EventHandler(this._f15fb_);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // _f16ce_
            // 
            this._f16ce_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._f16ce_.Image = global::EvviVan.Properties.Resources.MenuItemEdit_Image;
            this._f16ce_.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._f16ce_.Name = "_f16ce_";
            this._f16ce_.Size = new System.Drawing.Size(23, 22);
            this._f16ce_.Text = "~MenuItemEdit";
            this._f16ce_.Click += new System.EventHandler(this._f15fc_);
            // 
            // _f1648_
            // 
            this._f1648_.AllowUserToAddRows = false;
            this._f1648_.AllowUserToResizeRows = false;
            this._f1648_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._f1648_.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._f1648_.BackgroundColor = System.Drawing.SystemColors.Control;
            this._f1648_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._f1648_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._f1648_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._f1673_,
            this._f1674_,
            this._f1675_});
            this._f1648_.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._f1648_.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this._f1648_.Location = new System.Drawing.Point(0, 28);
            this._f1648_.Name = "_f1648_";
            this._f1648_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._f1648_.Size = new System.Drawing.Size(563, 287);
            this._f1648_.TabIndex = 9;
            this._f1648_.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this._f15fe_);
            this._f1648_.SelectionChanged += new System.EventHandler(this._f15fd_);
            this._f1648_.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._f163f_);
            // 
            // _f1673_
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._f1673_.DefaultCellStyle = dataGridViewCellStyle3;
            this._f1673_.HeaderText = "~ColumnHeaderAttribute";
            this._f1673_.Name = "_f1673_";
            this._f1673_.ReadOnly = true;
            // 
            // _f1674_
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._f1674_.DefaultCellStyle = dataGridViewCellStyle4;
            this._f1674_.HeaderText = "~ColumnHeaderValue";
            this._f1674_.Name = "_f1674_";
            this._f1674_.ReadOnly = true;
            // 
            // _f1675_
            // 
            this._f1675_.HeaderText = "~DoDisplay";
            this._f1675_.Name = "_f1675_";
            // 
            // _f1649_
            // 
            this._f1649_.BackColor = System.Drawing.SystemColors.Control;
            this._f1649_.Controls.Add(this._f1677_);
            this._f1649_.Controls.Add(this._f164a_);
            this._f1649_.Location = new System.Drawing.Point(4, 22);
            this._f1649_.Name = "_f1649_";
            this._f1649_.Size = new System.Drawing.Size(563, 315);
            this._f1649_.TabIndex = 2;
            this._f1649_.Text = "~TabUserDefinedProperties";
            // 
            // _f1677_
            // 
            this._f1677_.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._f1677_.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonUserCut,
            this.toolStripButtonUserCopy,
            this.toolStripButtonUserPaste,
            this.toolStripSeparator4,
            this.toolStripButtonUserDelete,
            this._f16b2_,
            this.toolStripDropDownButtonTextBuffer,
            this._f16b6_,
            this.toolStripButtonShowTranslationTable});
            this._f1677_.Location = new System.Drawing.Point(0, 0);
            this._f1677_.Name = "_f1677_";
            this._f1677_.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this._f1677_.Size = new System.Drawing.Size(563, 25);
            this._f1677_.TabIndex = 11;
            this._f1677_.Text = "toolStrip2";
            // 
            // toolStripButtonUserCut
            // 
            this.toolStripButtonUserCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUserCut.Image = global::EvviVan.Properties.Resources.MenuItemCut_Image;
            this.toolStripButtonUserCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUserCut.Name = "toolStripButtonUserCut";
            this.toolStripButtonUserCut.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUserCut.Text = "~MenuItemCut";
            this.toolStripButtonUserCut.Click += new System.EventHandler(this._f15f4_);
            // 
            // toolStripButtonUserCopy
            // 
            this.toolStripButtonUserCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUserCopy.Image = global::EvviVan.Properties.Resources.MenuItemCopy_Image;
            this.toolStripButtonUserCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUserCopy.Name = "toolStripButtonUserCopy";
            this.toolStripButtonUserCopy.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUserCopy.Text = "~MenuItemCopy";
            this.toolStripButtonUserCopy.Click += new System.EventHandler(this._f15f3_);
            // 
            // toolStripButtonUserPaste
            // 
            this.toolStripButtonUserPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUserPaste.Image = global::EvviVan.Properties.Resources.MenuItemPaste_Image;
            this.toolStripButtonUserPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUserPaste.Name = "toolStripButtonUserPaste";
            this.toolStripButtonUserPaste.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUserPaste.Text = "~MenuItemPaste";
            this.toolStripButtonUserPaste.Click += new System.EventHandler(this.toolStripButtonUserPaste_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonUserDelete
            // 
            this.toolStripButtonUserDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonUserDelete.Image = global::EvviVan.Properties.Resources.delete;
            this.toolStripButtonUserDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonUserDelete.Name = "toolStripButtonUserDelete";
            this.toolStripButtonUserDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonUserDelete.Text = "~MenuItemDelete";
            this.toolStripButtonUserDelete.Click += new System.EventHandler(this._f15f5_);
            // 
            // _f16b2_
            // 
            this._f16b2_.Name = "_f16b2_";
            this._f16b2_.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButtonTextBuffer
            // 
            this.toolStripDropDownButtonTextBuffer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonTextBuffer.Enabled = false;
            this.toolStripDropDownButtonTextBuffer.Image = global::EvviVan.Properties.Resources.Table_Image;
            this.toolStripDropDownButtonTextBuffer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonTextBuffer.Name = "toolStripDropDownButtonTextBuffer";
            this.toolStripDropDownButtonTextBuffer.Size = new System.Drawing.Size(136, 22);
            this.toolStripDropDownButtonTextBuffer.Text = "~MenuItemTextBuffer";
            // 
            // _f16b6_
            // 
            this._f16b6_.Name = "_f16b6_";
            this._f16b6_.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonShowTranslationTable
            // 
            this.toolStripButtonShowTranslationTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonShowTranslationTable.Enabled = false;
            this.toolStripButtonShowTranslationTable.Image = global::EvviVan.Properties.Resources.Table_Image;
            this.toolStripButtonShowTranslationTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonShowTranslationTable.Name = "toolStripButtonShowTranslationTable";
            this.toolStripButtonShowTranslationTable.Size = new System.Drawing.Size(168, 22);
            this.toolStripButtonShowTranslationTable.Text = "~ButtonShowTranslationTable";
            this.toolStripButtonShowTranslationTable.Click += new System.EventHandler(this.toolStripButtonShowTranslationTable_Click);
            // 
            // _f164a_
            // 
            this._f164a_.AllowUserToResizeRows = false;
            this._f164a_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._f164a_.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._f164a_.BackgroundColor = System.Drawing.SystemColors.Control;
            this._f164a_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._f164a_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._f164a_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserAttribute,
            this.UserValue,
            this.DisplayUserItem,
            this.UserComment});
            this._f164a_.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._f164a_.Location = new System.Drawing.Point(0, 28);
            this._f164a_.Name = "_f164a_";
            this._f164a_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._f164a_.Size = new System.Drawing.Size(563, 287);
            this._f164a_.TabIndex = 10;
            this._f164a_.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this._f1611_);
            this._f164a_.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._f15ce_);
            this._f164a_.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this._f1615_);
            this._f164a_.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this._f15f7_);
            this._f164a_.SelectionChanged += new System.EventHandler(this._f15f6_);
            this._f164a_.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._f1640_);
            this._f164a_.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this._f1641_);
            // 
            // UserAttribute
            // 
            this.UserAttribute.HeaderText = "~ColumnHeaderAttribute";
            this.UserAttribute.Name = "UserAttribute";
            // 
            // UserValue
            // 
            this.UserValue.HeaderText = "~ColumnHeaderValue";
            this.UserValue.Name = "UserValue";
            // 
            // DisplayUserItem
            // 
            this.DisplayUserItem.HeaderText = "~DoDisplay";
            this.DisplayUserItem.Name = "DisplayUserItem";
            this.DisplayUserItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DisplayUserItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // UserComment
            // 
            this.UserComment.HeaderText = "~ColumnHeaderComment";
            this.UserComment.Name = "UserComment";
            // 
            // _f1655_
            // 
            this._f1655_.Controls.Add(this._f12b2_);
            this._f1655_.Controls.Add(this._f12ad_);
            this._f1655_.Controls.Add(this._f12b0_);
            this._f1655_.Controls.Add(this._f3a9_);
            this._f1655_.Controls.Add(this._f23c_);
            this._f1655_.Controls.Add(this._f168a_);
            this._f1655_.Controls.Add(this._f1684_);
            this._f1655_.Controls.Add(this._f1294_);
            this._f1655_.Controls.Add(this._f1299_);
            this._f1655_.Controls.Add(this._f167a_);
            this._f1655_.Controls.Add(this._f1292_);
            this._f1655_.Controls.Add(this._f1293_);
            this._f1655_.Controls.Add(this._f1689_);
            this._f1655_.Controls.Add(this._f1298_);
            this._f1655_.Controls.Add(this._f1297_);
            this._f1655_.Controls.Add(this._f1290_);
            this._f1655_.Controls.Add(this._f26a_);
            this._f1655_.Controls.Add(this._f1291_);
            this._f1655_.Controls.Add(this._f128e_);
            this._f1655_.Controls.Add(this._f3a8_);
            this._f1655_.Controls.Add(this._f3a7_);
            this._f1655_.Controls.Add(this._f12ae_);
            this._f1655_.Controls.Add(this._f16c2_);
            this._f1655_.Location = new System.Drawing.Point(4, 22);
            this._f1655_.Name = "_f1655_";
            this._f1655_.Padding = new System.Windows.Forms.Padding(3);
            this._f1655_.Size = new System.Drawing.Size(563, 315);
            this._f1655_.TabIndex = 4;
            this._f1655_.Text = "~TabDrawingProperties";
            this._f1655_.UseVisualStyleBackColor = true;
            // 
            // _f12b2_
            // 
            this._f12b2_.Controls.Add(this._f12b3_);
            this._f12b2_.Controls.Add(this._f12b4_);
            this._f12b2_.Location = new System.Drawing.Point(444, 158);
            this._f12b2_.Name = "_f12b2_";
            this._f12b2_.Size = new System.Drawing.Size(113, 50);
            this._f12b2_.TabIndex = 11;
            this._f12b2_.TabStop = false;
            this._f12b2_.Text = "~TitleFillMode";
            // 
            // _f12b3_
            // 
            this._f12b3_.Appearance = System.Windows.Forms.Appearance.Button;
            this._f12b3_.Image = global::EvviVan.Properties.Resources.filled_arc_sector;
            this._f12b3_.Location = new System.Drawing.Point(59, 19);
            this._f12b3_.Name = "_f12b3_";
            this._f12b3_.Size = new System.Drawing.Size(48, 25);
            this._f12b3_.TabIndex = 1;
            this._f12b3_.UseVisualStyleBackColor = true;
            this._f12b3_.CheckedChanged += new System.EventHandler(this._f1643_);
            // 
            // _f12b4_
            // 
            this._f12b4_.Appearance = System.Windows.Forms.Appearance.Button;
            this._f12b4_.Image = global::EvviVan.Properties.Resources.filled_arc_pie;
            this._f12b4_.Location = new System.Drawing.Point(6, 19);
            this._f12b4_.Name = "_f12b4_";
            this._f12b4_.Size = new System.Drawing.Size(48, 25);
            this._f12b4_.TabIndex = 0;
            this._f12b4_.UseVisualStyleBackColor = true;
            this._f12b4_.CheckedChanged += new System.EventHandler(this._f1643_);
            // 
            // _f12ad_
            // 
            this._f12ad_.AutoSize = true;
            this._f12ad_.Location = new System.Drawing.Point(306, 134);
            this._f12ad_.Name = "_f12ad_";
            this._f12ad_.Size = new System.Drawing.Size(96, 17);
            this._f12ad_.TabIndex = 10;
            this._f12ad_.Text = "~TitleHatching";
            this._f12ad_.UseVisualStyleBackColor = true;
            this._f12ad_.CheckedChanged += new System.EventHandler(this._f1286_);
            // 
            // _f12b0_
            // 
            this._f12b0_.Controls.Add(this._f16ca_);
            this._f12b0_.Controls.Add(this._f12b1_);
            this._f12b0_.Location = new System.Drawing.Point(298, 135);
            this._f12b0_.Name = "_f12b0_";
            this._f12b0_.Size = new System.Drawing.Size(140, 73);
            this._f12b0_.TabIndex = 9;
            this._f12b0_.TabStop = false;
            // 
            // _f16ca_
            // 
            this._f16ca_.AutoSize = true;
            this._f16ca_.Location = new System.Drawing.Point(6, 22);
            this._f16ca_.Name = "_f16ca_";
            this._f16ca_.Size = new System.Drawing.Size(185, 17);
            this._f16ca_.TabIndex = 1;
            this._f16ca_.Text = "~OptionScaleAndRotateHatching";
            this._f16ca_.UseVisualStyleBackColor = true;
            this._f16ca_.CheckedChanged += new System.EventHandler(this._f163e_);
            // 
            // _f12b1_
            // 
            this._f12b1_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            hatchingSettings1.Angle = 45D;
            hatchingSettings1._f3c8c_ = -45D;
            hatchingSettings1._f3c90_ = false;
            hatchingSettings1.LineColor = System.Drawing.Color.Black;
            hatchingSettings1._f3c88_ = System.Drawing.Color.Black;
            hatchingSettings1.LineStyle = GalriVia.LineStyle.STY_STDLINE;
            hatchingSettings1._f3c89_ = GalriVia.LineStyle.STY_STDLINE;
            hatchingSettings1._f3c8a_ = 0.6D;
            hatchingSettings1._f3c8b_ = 0.6D;
            hatchingSettings1.Spacing = 5D;
            hatchingSettings1._f3c8d_ = 5D;
            hatchingSettings1._f3c8e_ = "mm";
            hatchingSettings1._f3c8f_ = "mm";
            this._f12b1_.HatchingSettings = hatchingSettings1;
            this._f12b1_.Location = new System.Drawing.Point(6, 45);
            this._f12b1_.Name = "_f12b1_";
            this._f12b1_.Size = new System.Drawing.Size(128, 21);
            this._f12b1_.TabIndex = 0;
            // 
            // _f3a9_
            // 
            this._f3a9_.AutoSize = true;
            this._f3a9_.Location = new System.Drawing.Point(14, 158);
            this._f3a9_.Name = "_f3a9_";
            this._f3a9_.Size = new System.Drawing.Size(111, 17);
            this._f3a9_.TabIndex = 6;
            this._f3a9_.Text = "~DoOverrideColor";
            this._f3a9_.UseVisualStyleBackColor = true;
            this._f3a9_.CheckedChanged += new System.EventHandler(this._f39e_);
            // 
            // _f23c_
            // 
            this._f23c_.AutoSize = true;
            this._f23c_.Location = new System.Drawing.Point(234, 135);
            this._f23c_.Name = "_f23c_";
            this._f23c_.Size = new System.Drawing.Size(64, 13);
            this._f23c_.TabIndex = 19;
            this._f23c_.Text = "~LabelColor";
            this._f23c_.Visible = false;
            // 
            // _f168a_
            // 
            this._f168a_.Controls.Add(this._f279_);
            this._f168a_.Controls.Add(this._f168b_);
            this._f168a_.Location = new System.Drawing.Point(234, 80);
            this._f168a_.Name = "_f168a_";
            this._f168a_.Size = new System.Drawing.Size(241, 42);
            this._f168a_.TabIndex = 4;
            this._f168a_.TabStop = false;
            this._f168a_.Text = "~LabelRotation";
            // 
            // _f279_
            // 
            this._f279_.Location = new System.Drawing.Point(28, 15);
            this._f279_.Name = "_f279_";
            this._f279_.Size = new System.Drawing.Size(77, 20);
            this._f279_.TabIndex = 0;
            this._f279_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f168b_
            // 
            this._f168b_.AutoSize = true;
            this._f168b_.Location = new System.Drawing.Point(111, 18);
            this._f168b_.Name = "_f168b_";
            this._f168b_.Size = new System.Drawing.Size(90, 13);
            this._f168b_.TabIndex = 1;
            this._f168b_.Text = "~AngularDegrees";
            // 
            // _f1684_
            // 
            this._f1684_.Controls.Add(this._f1690_);
            this._f1684_.Controls.Add(this._f1691_);
            this._f1684_.Controls.Add(this._f1685_);
            this._f1684_.Controls.Add(this._f1686_);
            this._f1684_.Controls.Add(this._f1687_);
            this._f1684_.Controls.Add(this._f1688_);
            this._f1684_.Location = new System.Drawing.Point(6, 6);
            this._f1684_.Name = "_f1684_";
            this._f1684_.Size = new System.Drawing.Size(222, 68);
            this._f1684_.TabIndex = 0;
            this._f1684_.TabStop = false;
            this._f1684_.Text = "~LabelPosition";
            // 
            // _f1690_
            // 
            this._f1690_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1690_.FormattingEnabled = true;
            this._f1690_.Location = new System.Drawing.Point(172, 41);
            this._f1690_.Name = "_f1690_";
            this._f1690_.Size = new System.Drawing.Size(44, 21);
            this._f1690_.TabIndex = 5;
            // 
            // _f1691_
            // 
            this._f1691_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1691_.FormattingEnabled = true;
            this._f1691_.Location = new System.Drawing.Point(172, 15);
            this._f1691_.Name = "_f1691_";
            this._f1691_.Size = new System.Drawing.Size(44, 21);
            this._f1691_.TabIndex = 2;
            // 
            // _f1685_
            // 
            this._f1685_.AutoSize = true;
            this._f1685_.Location = new System.Drawing.Point(6, 44);
            this._f1685_.Name = "_f1685_";
            this._f1685_.Size = new System.Drawing.Size(59, 13);
            this._f1685_.TabIndex = 3;
            this._f1685_.Text = "~LabelTop";
            // 
            // _f1686_
            // 
            this._f1686_.AutoSize = true;
            this._f1686_.Location = new System.Drawing.Point(6, 18);
            this._f1686_.Name = "_f1686_";
            this._f1686_.Size = new System.Drawing.Size(58, 13);
            this._f1686_.TabIndex = 0;
            this._f1686_.Text = "~LabelLeft";
            // 
            // _f1687_
            // 
            this._f1687_.Location = new System.Drawing.Point(99, 15);
            this._f1687_.Name = "_f1687_";
            this._f1687_.Size = new System.Drawing.Size(67, 20);
            this._f1687_.TabIndex = 1;
            this._f1687_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f1688_
            // 
            this._f1688_.Location = new System.Drawing.Point(99, 41);
            this._f1688_.Name = "_f1688_";
            this._f1688_.Size = new System.Drawing.Size(67, 20);
            this._f1688_.TabIndex = 4;
            this._f1688_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f1294_
            // 
            this._f1294_.Controls.Add(this._f1295_);
            this._f1294_.Controls.Add(this._f1296_);
            this._f1294_.Location = new System.Drawing.Point(6, 272);
            this._f1294_.Name = "_f1294_";
            this._f1294_.Size = new System.Drawing.Size(427, 38);
            this._f1294_.TabIndex = 20;
            this._f1294_.TabStop = false;
            // 
            // _f1295_
            // 
            this._f1295_.AutoSize = true;
            this._f1295_.Location = new System.Drawing.Point(218, 14);
            this._f1295_.Name = "_f1295_";
            this._f1295_.Size = new System.Drawing.Size(187, 17);
            this._f1295_.TabIndex = 1;
            this._f1295_.TabStop = true;
            this._f1295_.Text = "~OptionImageLocationForeground";
            this._f1295_.UseVisualStyleBackColor = true;
            // 
            // _f1296_
            // 
            this._f1296_.AutoSize = true;
            this._f1296_.Location = new System.Drawing.Point(9, 14);
            this._f1296_.Name = "_f1296_";
            this._f1296_.Size = new System.Drawing.Size(191, 17);
            this._f1296_.TabIndex = 0;
            this._f1296_.TabStop = true;
            this._f1296_.Text = "~OptionImageLocationBackground";
            this._f1296_.UseVisualStyleBackColor = true;
            // 
            // _f1299_
            // 
            this._f1299_.Controls.Add(this._f168c_);
            this._f1299_.Controls.Add(this._f168d_);
            this._f1299_.Controls.Add(this._f275_);
            this._f1299_.Controls.Add(this._f276_);
            this._f1299_.Location = new System.Drawing.Point(234, 6);
            this._f1299_.Name = "_f1299_";
            this._f1299_.Size = new System.Drawing.Size(111, 68);
            this._f1299_.TabIndex = 1;
            this._f1299_.TabStop = false;
            this._f1299_.Text = "~LabelScale";
            // 
            // _f168c_
            // 
            this._f168c_.AutoSize = true;
            this._f168c_.Location = new System.Drawing.Point(6, 44);
            this._f168c_.Name = "_f168c_";
            this._f168c_.Size = new System.Drawing.Size(12, 13);
            this._f168c_.TabIndex = 2;
            this._f168c_.Text = "y";
            // 
            // _f168d_
            // 
            this._f168d_.AutoSize = true;
            this._f168d_.Location = new System.Drawing.Point(6, 18);
            this._f168d_.Name = "_f168d_";
            this._f168d_.Size = new System.Drawing.Size(12, 13);
            this._f168d_.TabIndex = 0;
            this._f168d_.Text = "x";
            // 
            // _f275_
            // 
            this._f275_.Location = new System.Drawing.Point(28, 15);
            this._f275_.Name = "_f275_";
            this._f275_.Size = new System.Drawing.Size(77, 20);
            this._f275_.TabIndex = 1;
            this._f275_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f276_
            // 
            this._f276_.Location = new System.Drawing.Point(28, 41);
            this._f276_.Name = "_f276_";
            this._f276_.Size = new System.Drawing.Size(77, 20);
            this._f276_.TabIndex = 3;
            this._f276_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f167a_
            // 
            this._f167a_.Controls.Add(this._f1692_);
            this._f167a_.Controls.Add(this._f1693_);
            this._f167a_.Controls.Add(this._f167b_);
            this._f167a_.Controls.Add(this._f167c_);
            this._f167a_.Controls.Add(this._f167d_);
            this._f167a_.Controls.Add(this._f167e_);
            this._f167a_.Location = new System.Drawing.Point(6, 80);
            this._f167a_.Name = "_f167a_";
            this._f167a_.Size = new System.Drawing.Size(222, 68);
            this._f167a_.TabIndex = 3;
            this._f167a_.TabStop = false;
            this._f167a_.Text = "~LabelSize";
            // 
            // _f1692_
            // 
            this._f1692_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1692_.FormattingEnabled = true;
            this._f1692_.Location = new System.Drawing.Point(172, 40);
            this._f1692_.Name = "_f1692_";
            this._f1692_.Size = new System.Drawing.Size(44, 21);
            this._f1692_.TabIndex = 5;
            this._f1692_.SelectedIndexChanged += new System.EventHandler(this._f39c_);
            // 
            // _f1693_
            // 
            this._f1693_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1693_.FormattingEnabled = true;
            this._f1693_.Location = new System.Drawing.Point(172, 15);
            this._f1693_.Name = "_f1693_";
            this._f1693_.Size = new System.Drawing.Size(44, 21);
            this._f1693_.TabIndex = 2;
            this._f1693_.SelectedIndexChanged += new System.EventHandler(this._f39c_);
            // 
            // _f167b_
            // 
            this._f167b_.AutoSize = true;
            this._f167b_.Location = new System.Drawing.Point(6, 44);
            this._f167b_.Name = "_f167b_";
            this._f167b_.Size = new System.Drawing.Size(71, 13);
            this._f167b_.TabIndex = 3;
            this._f167b_.Text = "~LabelHeight";
            // 
            // _f167c_
            // 
            this._f167c_.AutoSize = true;
            this._f167c_.Location = new System.Drawing.Point(6, 18);
            this._f167c_.Name = "_f167c_";
            this._f167c_.Size = new System.Drawing.Size(68, 13);
            this._f167c_.TabIndex = 0;
            this._f167c_.Text = "~LabelWidth";
            // 
            // _f167d_
            // 
            this._f167d_.Location = new System.Drawing.Point(99, 15);
            this._f167d_.Name = "_f167d_";
            this._f167d_.Size = new System.Drawing.Size(67, 20);
            this._f167d_.TabIndex = 1;
            this._f167d_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f167e_
            // 
            this._f167e_.Location = new System.Drawing.Point(99, 41);
            this._f167e_.Name = "_f167e_";
            this._f167e_.Size = new System.Drawing.Size(67, 20);
            this._f167e_.TabIndex = 4;
            this._f167e_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f1292_
            // 
            this._f1292_.AutoSize = true;
            this._f1292_.Location = new System.Drawing.Point(313, 252);
            this._f1292_.Name = "_f1292_";
            this._f1292_.Size = new System.Drawing.Size(98, 13);
            this._f1292_.TabIndex = 18;
            this._f1292_.Text = "~LabelLineEndCap";
            // 
            // _f1293_
            // 
            this._f1293_.AutoSize = true;
            this._f1293_.Location = new System.Drawing.Point(313, 225);
            this._f1293_.Name = "_f1293_";
            this._f1293_.Size = new System.Drawing.Size(101, 13);
            this._f1293_.TabIndex = 14;
            this._f1293_.Text = "~LabelLineStartCap";
            // 
            // _f1689_
            // 
            this._f1689_.AutoSize = true;
            this._f1689_.Location = new System.Drawing.Point(33, 252);
            this._f1689_.Name = "_f1689_";
            this._f1689_.Size = new System.Drawing.Size(88, 13);
            this._f1689_.TabIndex = 16;
            this._f1689_.Text = "~LabelLineWidth";
            // 
            // _f1298_
            // 
            this._f1298_.AutoSize = true;
            this._f1298_.Location = new System.Drawing.Point(33, 225);
            this._f1298_.Name = "_f1298_";
            this._f1298_.Size = new System.Drawing.Size(83, 13);
            this._f1298_.TabIndex = 12;
            this._f1298_.Text = "~LabelLineStyle";
            // 
            // _f1297_
            // 
            this._f1297_.AutoSize = true;
            this._f1297_.Location = new System.Drawing.Point(160, 158);
            this._f1297_.Name = "_f1297_";
            this._f1297_.Size = new System.Drawing.Size(113, 17);
            this._f1297_.TabIndex = 8;
            this._f1297_.Text = "~FillAreaWithColor";
            this._f1297_.UseVisualStyleBackColor = true;
            this._f1297_.CheckedChanged += new System.EventHandler(this._f1285_);
            // 
            // _f1290_
            // 
            this._f1290_.Controls.Add(this._f89f_);
            this._f1290_.Controls.Add(this._f277_);
            this._f1290_.Controls.Add(this._f128d_);
            this._f1290_.Controls.Add(this._f128f_);
            this._f1290_.Controls.Add(this._f168e_);
            this._f1290_.Controls.Add(this._f168f_);
            this._f1290_.Location = new System.Drawing.Point(351, 6);
            this._f1290_.Name = "_f1290_";
            this._f1290_.Size = new System.Drawing.Size(206, 68);
            this._f1290_.TabIndex = 2;
            this._f1290_.TabStop = false;
            this._f1290_.Text = "~MathArc";
            // 
            // _f89f_
            // 
            this._f89f_.AutoSize = true;
            this._f89f_.Location = new System.Drawing.Point(159, 44);
            this._f89f_.Name = "_f89f_";
            this._f89f_.Size = new System.Drawing.Size(90, 13);
            this._f89f_.TabIndex = 5;
            this._f89f_.Text = "~AngularDegrees";
            // 
            // _f277_
            // 
            this._f277_.AutoSize = true;
            this._f277_.Location = new System.Drawing.Point(159, 18);
            this._f277_.Name = "_f277_";
            this._f277_.Size = new System.Drawing.Size(90, 13);
            this._f277_.TabIndex = 4;
            this._f277_.Text = "~AngularDegrees";
            // 
            // _f128d_
            // 
            this._f128d_.Location = new System.Drawing.Point(98, 41);
            this._f128d_.Name = "_f128d_";
            this._f128d_.Size = new System.Drawing.Size(55, 20);
            this._f128d_.TabIndex = 3;
            this._f128d_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f128f_
            // 
            this._f128f_.Location = new System.Drawing.Point(98, 15);
            this._f128f_.Name = "_f128f_";
            this._f128f_.Size = new System.Drawing.Size(55, 20);
            this._f128f_.TabIndex = 1;
            this._f128f_.TextChanged += new System.EventHandler(this._f39c_);
            // 
            // _f168e_
            // 
            this._f168e_.AutoSize = true;
            this._f168e_.Location = new System.Drawing.Point(6, 44);
            this._f168e_.Name = "_f168e_";
            this._f168e_.Size = new System.Drawing.Size(90, 13);
            this._f168e_.TabIndex = 2;
            this._f168e_.Text = "~ArcEndingAngle";
            // 
            // _f168f_
            // 
            this._f168f_.AutoSize = true;
            this._f168f_.Location = new System.Drawing.Point(6, 18);
            this._f168f_.Name = "_f168f_";
            this._f168f_.Size = new System.Drawing.Size(93, 13);
            this._f168f_.TabIndex = 0;
            this._f168f_.Text = "~ArcStartingAngle";
            // 
            // _f26a_
            // 
            this._f26a_.Location = new System.Drawing.Point(439, 284);
            this._f26a_.Name = "_f26a_";
            this._f26a_.Size = new System.Drawing.Size(118, 23);
            this._f26a_.TabIndex = 21;
            this._f26a_.Text = "~ButtonReset";
            this._f26a_.UseVisualStyleBackColor = true;
            this._f26a_.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // _f1291_
            // 
            this._f1291_.cap = GalriVia.LineEndCap.CAP_NONE;
            this._f1291_.Location = new System.Drawing.Point(423, 249);
            this._f1291_.Name = "_f1291_";
            this._f1291_.Size = new System.Drawing.Size(128, 21);
            this._f1291_.TabIndex = 19;
            // 
            // _f128e_
            // 
            this._f128e_.cap = GalriVia.LineEndCap.CAP_NONE;
            this._f128e_.Location = new System.Drawing.Point(423, 222);
            this._f128e_.Name = "_f128e_";
            this._f128e_.Size = new System.Drawing.Size(128, 21);
            this._f128e_.TabIndex = 15;
            // 
            // _f3a8_
            // 
            this._f3a8_.Location = new System.Drawing.Point(157, 249);
            this._f3a8_.Name = "_f3a8_";
            this._f3a8_.Size = new System.Drawing.Size(128, 21);
            this._f3a8_.TabIndex = 17;
            this._f3a8_.thickness = 0;
            // 
            // _f3a7_
            // 
            this._f3a7_.Location = new System.Drawing.Point(157, 222);
            this._f3a7_.Name = "_f3a7_";
            this._f3a7_.Size = new System.Drawing.Size(128, 21);
            this._f3a7_.style = GalriVia.LineStyle.STY_STDLINE;
            this._f3a7_.TabIndex = 13;
            // 
            // _f12ae_
            // 
            this._f12ae_.Controls.Add(this._f3a6_);
            this._f12ae_.Location = new System.Drawing.Point(6, 158);
            this._f12ae_.Name = "_f12ae_";
            this._f12ae_.Size = new System.Drawing.Size(140, 50);
            this._f12ae_.TabIndex = 5;
            this._f12ae_.TabStop = false;
            // 
            // _f3a6_
            // 
            this._f3a6_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._f3a6_.color = System.Drawing.Color.Black;
            this._f3a6_.Location = new System.Drawing.Point(6, 22);
            this._f3a6_.Name = "_f3a6_";
            this._f3a6_.Size = new System.Drawing.Size(128, 21);
            this._f3a6_.TabIndex = 6;
            // 
            // _f16c2_
            // 
            this._f16c2_.Controls.Add(this._f12ac_);
            this._f16c2_.Location = new System.Drawing.Point(152, 158);
            this._f16c2_.Name = "_f16c2_";
            this._f16c2_.Size = new System.Drawing.Size(140, 50);
            this._f16c2_.TabIndex = 7;
            this._f16c2_.TabStop = false;
            // 
            // _f12ac_
            // 
            this._f12ac_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._f12ac_.color = System.Drawing.Color.Black;
            this._f12ac_.Location = new System.Drawing.Point(6, 22);
            this._f12ac_.Name = "_f12ac_";
            this._f12ac_.Size = new System.Drawing.Size(128, 21);
            this._f12ac_.TabIndex = 8;
            // 
            // _f1679_
            // 
            this._f1679_.Controls.Add(this._f167f_);
            this._f1679_.Location = new System.Drawing.Point(4, 22);
            this._f1679_.Name = "_f1679_";
            this._f1679_.Padding = new System.Windows.Forms.Padding(3);
            this._f1679_.Size = new System.Drawing.Size(563, 315);
            this._f1679_.TabIndex = 9;
            this._f1679_.Text = "~ImagePicture";
            this._f1679_.UseVisualStyleBackColor = true;
            // 
            // _f167f_
            // 
            this._f167f_.Controls.Add(this._f1680_);
            this._f167f_.Controls.Add(this._f1681_);
            this._f167f_.Controls.Add(this._f1682_);
            this._f167f_.Controls.Add(this._f1683_);
            this._f167f_.Location = new System.Drawing.Point(6, 6);
            this._f167f_.Name = "_f167f_";
            this._f167f_.Size = new System.Drawing.Size(551, 77);
            this._f167f_.TabIndex = 0;
            this._f167f_.TabStop = false;
            this._f167f_.Text = "~ImagePicture";
            // 
            // _f1680_
            // 
            this._f1680_.Location = new System.Drawing.Point(453, 45);
            this._f1680_.Name = "_f1680_";
            this._f1680_.Size = new System.Drawing.Size(92, 23);
            this._f1680_.TabIndex = 3;
            this._f1680_.Text = "~ButtonBrowse";
            this._f1680_.UseVisualStyleBackColor = true;
            this._f1680_.Click += new System.EventHandler(this._f15de_);
            // 
            // _f1681_
            // 
            this._f1681_.AutoSize = true;
            this._f1681_.Location = new System.Drawing.Point(6, 22);
            this._f1681_.Name = "_f1681_";
            this._f1681_.Size = new System.Drawing.Size(56, 13);
            this._f1681_.TabIndex = 0;
            this._f1681_.Text = "~LabelFile";
            // 
            // _f1682_
            // 
            this._f1682_.AutoSize = true;
            this._f1682_.Location = new System.Drawing.Point(9, 49);
            this._f1682_.Name = "_f1682_";
            this._f1682_.Size = new System.Drawing.Size(99, 17);
            this._f1682_.TabIndex = 2;
            this._f1682_.Text = "~IsExternalLink";
            this._f1682_.UseVisualStyleBackColor = true;
            this._f1682_.CheckedChanged += new System.EventHandler(this._f15dd_);
            // 
            // _f1683_
            // 
            this._f1683_.Location = new System.Drawing.Point(66, 19);
            this._f1683_.Name = "_f1683_";
            this._f1683_.Size = new System.Drawing.Size(479, 20);
            this._f1683_.TabIndex = 1;
            this._f1683_.TextChanged += new System.EventHandler(this._f15df_);
            // 
            // _f1658_
            // 
            this._f1658_.Controls.Add(this._f1663_);
            this._f1658_.Controls.Add(this._f1664_);
            this._f1658_.Controls.Add(this._f1665_);
            this._f1658_.Controls.Add(this._f1666_);
            this._f1658_.Controls.Add(this._f1667_);
            this._f1658_.Controls.Add(this._f2c5_);
            this._f1658_.Controls.Add(this._f165b_);
            this._f1658_.Controls.Add(this._f165c_);
            this._f1658_.Controls.Add(this._f165d_);
            this._f1658_.Controls.Add(this._f165e_);
            this._f1658_.Controls.Add(this._f165f_);
            this._f1658_.Controls.Add(this._f1660_);
            this._f1658_.Controls.Add(this._f1661_);
            this._f1658_.Controls.Add(this._f1662_);
            this._f1658_.Controls.Add(this._f1659_);
            this._f1658_.Controls.Add(this._f165a_);
            this._f1658_.Controls.Add(this._f4c3_);
            this._f1658_.Controls.Add(this._f2cf_);
            this._f1658_.Controls.Add(this._f4c1_);
            this._f1658_.Controls.Add(this._f2ca_);
            this._f1658_.Controls.Add(this._f2c8_);
            this._f1658_.Controls.Add(this._f266_);
            this._f1658_.Controls.Add(this._f278_);
            this._f1658_.Location = new System.Drawing.Point(4, 22);
            this._f1658_.Name = "_f1658_";
            this._f1658_.Padding = new System.Windows.Forms.Padding(3);
            this._f1658_.Size = new System.Drawing.Size(563, 315);
            this._f1658_.TabIndex = 5;
            this._f1658_.Text = "~TabEventHandlers";
            this._f1658_.UseVisualStyleBackColor = true;
            // 
            // _f1663_
            // 
            this._f1663_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1663_.FormattingEnabled = true;
            this._f1663_.Location = new System.Drawing.Point(143, 198);
            this._f1663_.Name = "_f1663_";
            this._f1663_.Size = new System.Drawing.Size(140, 21);
            this._f1663_.TabIndex = 20;
            // 
            // _f1664_
            // 
            this._f1664_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1664_.FormattingEnabled = true;
            this._f1664_.Location = new System.Drawing.Point(143, 161);
            this._f1664_.Name = "_f1664_";
            this._f1664_.Size = new System.Drawing.Size(140, 21);
            this._f1664_.TabIndex = 16;
            // 
            // _f1665_
            // 
            this._f1665_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1665_.FormattingEnabled = true;
            this._f1665_.Location = new System.Drawing.Point(143, 124);
            this._f1665_.Name = "_f1665_";
            this._f1665_.Size = new System.Drawing.Size(140, 21);
            this._f1665_.TabIndex = 12;
            // 
            // _f1666_
            // 
            this._f1666_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1666_.FormattingEnabled = true;
            this._f1666_.Location = new System.Drawing.Point(143, 87);
            this._f1666_.Name = "_f1666_";
            this._f1666_.Size = new System.Drawing.Size(140, 21);
            this._f1666_.TabIndex = 8;
            // 
            // _f1667_
            // 
            this._f1667_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f1667_.FormattingEnabled = true;
            this._f1667_.Location = new System.Drawing.Point(143, 50);
            this._f1667_.Name = "_f1667_";
            this._f1667_.Size = new System.Drawing.Size(140, 21);
            this._f1667_.TabIndex = 4;
            // 
            // _f2c5_
            // 
            this._f2c5_.AutoSize = true;
            this._f2c5_.Location = new System.Drawing.Point(143, 13);
            this._f2c5_.Name = "_f2c5_";
            this._f2c5_.Size = new System.Drawing.Size(37, 13);
            this._f2c5_.TabIndex = 1;
            this._f2c5_.Text = "Action";
            // 
            // _f165b_
            // 
            this._f165b_.Location = new System.Drawing.Point(495, 196);
            this._f165b_.Name = "_f165b_";
            this._f165b_.Size = new System.Drawing.Size(60, 23);
            this._f165b_.TabIndex = 22;
            this._f165b_.Text = "Browse...";
            this._f165b_.UseVisualStyleBackColor = true;
            this._f165b_.Click += new System.EventHandler(this._f15dc_);
            // 
            // _f165c_
            // 
            this._f165c_.Location = new System.Drawing.Point(294, 198);
            this._f165c_.Name = "_f165c_";
            this._f165c_.Size = new System.Drawing.Size(195, 20);
            this._f165c_.TabIndex = 21;
            // 
            // _f165d_
            // 
            this._f165d_.Location = new System.Drawing.Point(495, 159);
            this._f165d_.Name = "_f165d_";
            this._f165d_.Size = new System.Drawing.Size(60, 23);
            this._f165d_.TabIndex = 18;
            this._f165d_.Text = "Browse...";
            this._f165d_.UseVisualStyleBackColor = true;
            this._f165d_.Click += new System.EventHandler(this._f15db_);
            // 
            // _f165e_
            // 
            this._f165e_.Location = new System.Drawing.Point(294, 161);
            this._f165e_.Name = "_f165e_";
            this._f165e_.Size = new System.Drawing.Size(195, 20);
            this._f165e_.TabIndex = 17;
            // 
            // _f165f_
            // 
            this._f165f_.Location = new System.Drawing.Point(495, 122);
            this._f165f_.Name = "_f165f_";
            this._f165f_.Size = new System.Drawing.Size(60, 23);
            this._f165f_.TabIndex = 14;
            this._f165f_.Text = "Browse...";
            this._f165f_.UseVisualStyleBackColor = true;
            this._f165f_.Click += new System.EventHandler(this._f15da_);
            // 
            // _f1660_
            // 
            this._f1660_.Location = new System.Drawing.Point(294, 124);
            this._f1660_.Name = "_f1660_";
            this._f1660_.Size = new System.Drawing.Size(195, 20);
            this._f1660_.TabIndex = 13;
            // 
            // _f1661_
            // 
            this._f1661_.Location = new System.Drawing.Point(495, 85);
            this._f1661_.Name = "_f1661_";
            this._f1661_.Size = new System.Drawing.Size(60, 23);
            this._f1661_.TabIndex = 10;
            this._f1661_.Text = "Browse...";
            this._f1661_.UseVisualStyleBackColor = true;
            this._f1661_.Click += new System.EventHandler(this._f15d9_);
            // 
            // _f1662_
            // 
            this._f1662_.Location = new System.Drawing.Point(294, 87);
            this._f1662_.Name = "_f1662_";
            this._f1662_.Size = new System.Drawing.Size(195, 20);
            this._f1662_.TabIndex = 9;
            // 
            // _f1659_
            // 
            this._f1659_.Location = new System.Drawing.Point(495, 48);
            this._f1659_.Name = "_f1659_";
            this._f1659_.Size = new System.Drawing.Size(60, 23);
            this._f1659_.TabIndex = 6;
            this._f1659_.Text = "Browse...";
            this._f1659_.UseVisualStyleBackColor = true;
            this._f1659_.Click += new System.EventHandler(this._f15d8_);
            // 
            // _f165a_
            // 
            this._f165a_.Location = new System.Drawing.Point(294, 50);
            this._f165a_.Name = "_f165a_";
            this._f165a_.Size = new System.Drawing.Size(195, 20);
            this._f165a_.TabIndex = 5;
            // 
            // _f4c3_
            // 
            this._f4c3_.AutoSize = true;
            this._f4c3_.Location = new System.Drawing.Point(3, 201);
            this._f4c3_.Name = "_f4c3_";
            this._f4c3_.Size = new System.Drawing.Size(65, 13);
            this._f4c3_.TabIndex = 19;
            this._f4c3_.Text = "Mouse Over";
            // 
            // _f2cf_
            // 
            this._f2cf_.AutoSize = true;
            this._f2cf_.Location = new System.Drawing.Point(3, 164);
            this._f2cf_.Name = "_f2cf_";
            this._f2cf_.Size = new System.Drawing.Size(130, 13);
            this._f2cf_.TabIndex = 15;
            this._f2cf_.Text = "Right Mouse Double Click";
            // 
            // _f4c1_
            // 
            this._f4c1_.AutoSize = true;
            this._f4c1_.Location = new System.Drawing.Point(3, 127);
            this._f4c1_.Name = "_f4c1_";
            this._f4c1_.Size = new System.Drawing.Size(93, 13);
            this._f4c1_.TabIndex = 11;
            this._f4c1_.Text = "Right Mouse Click";
            // 
            // _f2ca_
            // 
            this._f2ca_.AutoSize = true;
            this._f2ca_.Location = new System.Drawing.Point(3, 90);
            this._f2ca_.Name = "_f2ca_";
            this._f2ca_.Size = new System.Drawing.Size(123, 13);
            this._f2ca_.TabIndex = 7;
            this._f2ca_.Text = "Left Mouse Double Click";
            // 
            // _f2c8_
            // 
            this._f2c8_.AutoSize = true;
            this._f2c8_.Location = new System.Drawing.Point(3, 53);
            this._f2c8_.Name = "_f2c8_";
            this._f2c8_.Size = new System.Drawing.Size(86, 13);
            this._f2c8_.TabIndex = 3;
            this._f2c8_.Text = "Left Mouse Click";
            // 
            // _f266_
            // 
            this._f266_.AutoSize = true;
            this._f266_.Location = new System.Drawing.Point(294, 12);
            this._f266_.Name = "_f266_";
            this._f266_.Size = new System.Drawing.Size(91, 13);
            this._f266_.TabIndex = 2;
            this._f266_.Text = "Object Reference";
            // 
            // _f278_
            // 
            this._f278_.AutoSize = true;
            this._f278_.Location = new System.Drawing.Point(4, 13);
            this._f278_.Name = "_f278_";
            this._f278_.Size = new System.Drawing.Size(35, 13);
            this._f278_.TabIndex = 0;
            this._f278_.Text = "Event";
            // 
            // _f1668_
            // 
            this._f1668_.Controls.Add(this._f31d_);
            this._f1668_.Controls.Add(this._f319_);
            this._f1668_.Controls.Add(this._f26f_);
            this._f1668_.Location = new System.Drawing.Point(4, 22);
            this._f1668_.Name = "_f1668_";
            this._f1668_.Size = new System.Drawing.Size(563, 315);
            this._f1668_.TabIndex = 6;
            this._f1668_.Text = "~TabConfigureValve";
            this._f1668_.UseVisualStyleBackColor = true;
            // 
            // _f31d_
            // 
            this._f31d_.Controls.Add(this._f919_);
            this._f31d_.Controls.Add(this._f91a_);
            this._f31d_.Controls.Add(this._f4ae_);
            this._f31d_.Controls.Add(this._f91b_);
            this._f31d_.Controls.Add(this._f91c_);
            this._f31d_.Controls.Add(this._f91d_);
            this._f31d_.Controls.Add(this._f91e_);
            this._f31d_.Controls.Add(this._f91f_);
            this._f31d_.Controls.Add(this._f4b3_);
            this._f31d_.Controls.Add(this._f920_);
            this._f31d_.Controls.Add(this._f921_);
            this._f31d_.Controls.Add(this._f922_);
            this._f31d_.Controls.Add(this._f923_);
            this._f31d_.Location = new System.Drawing.Point(404, 6);
            this._f31d_.Name = "_f31d_";
            this._f31d_.Size = new System.Drawing.Size(157, 307);
            this._f31d_.TabIndex = 2;
            this._f31d_.TabStop = false;
            this._f31d_.Text = "~LabelRightActuation";
            // 
            // _f919_
            // 
            this._f919_.AutoSize = true;
            this._f919_.Location = new System.Drawing.Point(6, 285);
            this._f919_.Name = "_f919_";
            this._f919_.Size = new System.Drawing.Size(134, 17);
            this._f919_.TabIndex = 12;
            this._f919_.Text = "~OptionPilotAirExhaust";
            this._f919_.UseVisualStyleBackColor = true;
            this._f919_.CheckedChanged += new System.EventHandler(this._f8fc_);
            this._f919_.EnabledChanged += new System.EventHandler(this._f8fd_);
            // 
            // _f91a_
            // 
            this._f91a_.AutoSize = true;
            this._f91a_.Location = new System.Drawing.Point(6, 262);
            this._f91a_.Name = "_f91a_";
            this._f91a_.Size = new System.Drawing.Size(169, 17);
            this._f91a_.TabIndex = 12;
            this._f91a_.Text = "~OptionDuctedPilotAirExhaust";
            this._f91a_.UseVisualStyleBackColor = true;
            this._f91a_.CheckedChanged += new System.EventHandler(this._f8fe_);
            this._f91a_.EnabledChanged += new System.EventHandler(this._f8ff_);
            // 
            // _f4ae_
            // 
            this._f4ae_.AutoSize = true;
            this._f4ae_.Location = new System.Drawing.Point(62, 135);
            this._f4ae_.Name = "_f4ae_";
            this._f4ae_.Size = new System.Drawing.Size(90, 13);
            this._f4ae_.TabIndex = 6;
            this._f4ae_.Text = "~LabelElectrically";
            // 
            // _f91b_
            // 
            this._f91b_.AutoSize = true;
            this._f91b_.Location = new System.Drawing.Point(6, 216);
            this._f91b_.Name = "_f91b_";
            this._f91b_.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._f91b_.Size = new System.Drawing.Size(144, 17);
            this._f91b_.TabIndex = 9;
            this._f91b_.Text = "~OptionPneumaticSpring";
            this._f91b_.UseVisualStyleBackColor = true;
            this._f91b_.CheckedChanged += new System.EventHandler(this._f900_);
            // 
            // _f91c_
            // 
            this._f91c_.AutoSize = true;
            this._f91c_.Location = new System.Drawing.Point(6, 239);
            this._f91c_.Name = "_f91c_";
            this._f91c_.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._f91c_.Size = new System.Drawing.Size(134, 17);
            this._f91c_.TabIndex = 10;
            this._f91c_.Text = "~OptionExternalSupply";
            this._f91c_.UseVisualStyleBackColor = true;
            this._f91c_.CheckedChanged += new System.EventHandler(this._f901_);
            this._f91c_.EnabledChanged += new System.EventHandler(this._f902_);
            // 
            // _f91d_
            // 
            this._f91d_.Location = new System.Drawing.Point(6, 71);
            this._f91d_.Name = "_f91d_";
            this._f91d_._f106e_ = null;
            this._f91d_.Size = new System.Drawing.Size(50, 38);
            this._f91d_.TabIndex = 2;
            // 
            // _f91e_
            // 
            this._f91e_.AutoSize = true;
            this._f91e_.Location = new System.Drawing.Point(62, 118);
            this._f91e_.Name = "_f91e_";
            this._f91e_.Size = new System.Drawing.Size(105, 13);
            this._f91e_.TabIndex = 5;
            this._f91e_.Text = "~LabelPneumatically";
            // 
            // _f91f_
            // 
            this._f91f_.Location = new System.Drawing.Point(6, 115);
            this._f91f_.Name = "_f91f_";
            this._f91f_._f106e_ = null;
            this._f91f_.Size = new System.Drawing.Size(50, 38);
            this._f91f_.TabIndex = 4;
            // 
            // _f4b3_
            // 
            this._f4b3_.AutoSize = true;
            this._f4b3_.Location = new System.Drawing.Point(62, 84);
            this._f4b3_.Name = "_f4b3_";
            this._f4b3_.Size = new System.Drawing.Size(102, 13);
            this._f4b3_.TabIndex = 3;
            this._f4b3_.Text = "~LabelMechanically";
            // 
            // _f920_
            // 
            this._f920_.AutoSize = true;
            this._f920_.Location = new System.Drawing.Point(6, 193);
            this._f920_.Name = "_f920_";
            this._f920_.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._f920_.Size = new System.Drawing.Size(96, 17);
            this._f920_.TabIndex = 8;
            this._f920_.Text = "~OptionPiloted";
            this._f920_.UseVisualStyleBackColor = true;
            this._f920_.CheckedChanged += new System.EventHandler(this._f903_);
            // 
            // _f921_
            // 
            this._f921_.Location = new System.Drawing.Point(6, 27);
            this._f921_.Name = "_f921_";
            this._f921_._f106e_ = null;
            this._f921_.Size = new System.Drawing.Size(50, 38);
            this._f921_.TabIndex = 0;
            // 
            // _f922_
            // 
            this._f922_.AutoSize = true;
            this._f922_.Location = new System.Drawing.Point(62, 40);
            this._f922_.Name = "_f922_";
            this._f922_.Size = new System.Drawing.Size(82, 13);
            this._f922_.TabIndex = 1;
            this._f922_.Text = "~LabelManually";
            // 
            // _f923_
            // 
            this._f923_.AutoSize = true;
            this._f923_.Location = new System.Drawing.Point(6, 170);
            this._f923_.Name = "_f923_";
            this._f923_.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._f923_.Size = new System.Drawing.Size(138, 17);
            this._f923_.TabIndex = 7;
            this._f923_.Text = "~OptionSpringReturned";
            this._f923_.UseVisualStyleBackColor = true;
            this._f923_.CheckedChanged += new System.EventHandler(this._f901_);
            // 
            // _f319_
            // 
            this._f319_.Controls.Add(this._f924_);
            this._f319_.Controls.Add(this._f925_);
            this._f319_.Controls.Add(this._f8ac_);
            this._f319_.Controls.Add(this._f926_);
            this._f319_.Controls.Add(this._f4a9_);
            this._f319_.Controls.Add(this._f4a4_);
            this._f319_.Controls.Add(this._f927_);
            this._f319_.Controls.Add(this._f928_);
            this._f319_.Controls.Add(this._f929_);
            this._f319_.Controls.Add(this._f92a_);
            this._f319_.Controls.Add(this._f92b_);
            this._f319_.Controls.Add(this._f92c_);
            this._f319_.Controls.Add(this._f92d_);
            this._f319_.Location = new System.Drawing.Point(0, 6);
            this._f319_.Name = "_f319_";
            this._f319_.Size = new System.Drawing.Size(157, 307);
            this._f319_.TabIndex = 0;
            this._f319_.TabStop = false;
            this._f319_.Text = "~LabelLeftActuation";
            // 
            // _f924_
            // 
            this._f924_.AutoSize = true;
            this._f924_.Location = new System.Drawing.Point(6, 285);
            this._f924_.Name = "_f924_";
            this._f924_.Size = new System.Drawing.Size(134, 17);
            this._f924_.TabIndex = 11;
            this._f924_.Text = "~OptionPilotAirExhaust";
            this._f924_.UseVisualStyleBackColor = true;
            this._f924_.CheckedChanged += new System.EventHandler(this._f904_);
            this._f924_.EnabledChanged += new System.EventHandler(this._f905_);
            // 
            // _f925_
            // 
            this._f925_.AutoSize = true;
            this._f925_.Location = new System.Drawing.Point(6, 262);
            this._f925_.Name = "_f925_";
            this._f925_.Size = new System.Drawing.Size(169, 17);
            this._f925_.TabIndex = 11;
            this._f925_.Text = "~OptionDuctedPilotAirExhaust";
            this._f925_.UseVisualStyleBackColor = true;
            this._f925_.CheckedChanged += new System.EventHandler(this._f906_);
            this._f925_.EnabledChanged += new System.EventHandler(this._f907_);
            // 
            // _f8ac_
            // 
            this._f8ac_.AutoSize = true;
            this._f8ac_.Location = new System.Drawing.Point(62, 135);
            this._f8ac_.Name = "_f8ac_";
            this._f8ac_.Size = new System.Drawing.Size(90, 13);
            this._f8ac_.TabIndex = 6;
            this._f8ac_.Text = "~LabelElectrically";
            // 
            // _f926_
            // 
            this._f926_.AutoSize = true;
            this._f926_.Location = new System.Drawing.Point(62, 118);
            this._f926_.Name = "_f926_";
            this._f926_.Size = new System.Drawing.Size(105, 13);
            this._f926_.TabIndex = 5;
            this._f926_.Text = "~LabelPneumatically";
            // 
            // _f4a9_
            // 
            this._f4a9_.AutoSize = true;
            this._f4a9_.Location = new System.Drawing.Point(62, 84);
            this._f4a9_.Name = "_f4a9_";
            this._f4a9_.Size = new System.Drawing.Size(102, 13);
            this._f4a9_.TabIndex = 3;
            this._f4a9_.Text = "~LabelMechanically";
            // 
            // _f4a4_
            // 
            this._f4a4_.AutoSize = true;
            this._f4a4_.Location = new System.Drawing.Point(62, 40);
            this._f4a4_.Name = "_f4a4_";
            this._f4a4_.Size = new System.Drawing.Size(82, 13);
            this._f4a4_.TabIndex = 1;
            this._f4a4_.Text = "~LabelManually";
            // 
            // _f927_
            // 
            this._f927_.AutoSize = true;
            this._f927_.Location = new System.Drawing.Point(6, 239);
            this._f927_.Name = "_f927_";
            this._f927_.Size = new System.Drawing.Size(134, 17);
            this._f927_.TabIndex = 10;
            this._f927_.Text = "~OptionExternalSupply";
            this._f927_.UseVisualStyleBackColor = true;
            this._f927_.CheckedChanged += new System.EventHandler(this._f901_);
            this._f927_.EnabledChanged += new System.EventHandler(this._f908_);
            // 
            // _f928_
            // 
            this._f928_.AutoSize = true;
            this._f928_.Location = new System.Drawing.Point(6, 216);
            this._f928_.Name = "_f928_";
            this._f928_.Size = new System.Drawing.Size(144, 17);
            this._f928_.TabIndex = 9;
            this._f928_.Text = "~OptionPneumaticSpring";
            this._f928_.UseVisualStyleBackColor = true;
            this._f928_.CheckedChanged += new System.EventHandler(this._f909_);
            // 
            // _f929_
            // 
            this._f929_.AutoSize = true;
            this._f929_.Location = new System.Drawing.Point(6, 193);
            this._f929_.Name = "_f929_";
            this._f929_.Size = new System.Drawing.Size(96, 17);
            this._f929_.TabIndex = 8;
            this._f929_.Text = "~OptionPiloted";
            this._f929_.UseVisualStyleBackColor = true;
            this._f929_.CheckedChanged += new System.EventHandler(this._f90a_);
            // 
            // _f92a_
            // 
            this._f92a_.AutoSize = true;
            this._f92a_.Location = new System.Drawing.Point(6, 170);
            this._f92a_.Name = "_f92a_";
            this._f92a_.Size = new System.Drawing.Size(138, 17);
            this._f92a_.TabIndex = 7;
            this._f92a_.Text = "~OptionSpringReturned";
            this._f92a_.UseVisualStyleBackColor = true;
            this._f92a_.CheckedChanged += new System.EventHandler(this._f901_);
            // 
            // _f92b_
            // 
            this._f92b_.Location = new System.Drawing.Point(6, 71);
            this._f92b_.Name = "_f92b_";
            this._f92b_._f106e_ = null;
            this._f92b_.Size = new System.Drawing.Size(50, 38);
            this._f92b_.TabIndex = 2;
            // 
            // _f92c_
            // 
            this._f92c_.Location = new System.Drawing.Point(6, 115);
            this._f92c_.Name = "_f92c_";
            this._f92c_._f106e_ = null;
            this._f92c_.Size = new System.Drawing.Size(50, 38);
            this._f92c_.TabIndex = 4;
            // 
            // _f92d_
            // 
            this._f92d_.Location = new System.Drawing.Point(6, 27);
            this._f92d_.Name = "_f92d_";
            this._f92d_._f106e_ = null;
            this._f92d_.Size = new System.Drawing.Size(50, 38);
            this._f92d_.TabIndex = 0;
            // 
            // _f26f_
            // 
            this._f26f_.Controls.Add(this._f7e8_);
            this._f26f_.Controls.Add(this._f931_);
            this._f26f_.Controls.Add(this._f932_);
            this._f26f_.Controls.Add(this._f933_);
            this._f26f_.Controls.Add(this._f934_);
            this._f26f_.Controls.Add(this._f7e5_);
            this._f26f_.Location = new System.Drawing.Point(162, 35);
            this._f26f_.Name = "_f26f_";
            this._f26f_.Size = new System.Drawing.Size(237, 191);
            this._f26f_.TabIndex = 1;
            this._f26f_.TabStop = false;
            this._f26f_.Text = "~LabelValveBody";
            // 
            // _f7e8_
            // 
            this._f7e8_.Controls.Add(this._f92e_);
            this._f7e8_.Controls.Add(this._f92f_);
            this._f7e8_.Controls.Add(this._f930_);
            this._f7e8_.Location = new System.Drawing.Point(6, 116);
            this._f7e8_.Name = "_f7e8_";
            this._f7e8_.Size = new System.Drawing.Size(225, 69);
            this._f7e8_.TabIndex = 5;
            this._f7e8_.TabStop = false;
            // 
            // _f92e_
            // 
            this._f92e_.AutoSize = true;
            this._f92e_.Location = new System.Drawing.Point(121, 39);
            this._f92e_.Name = "_f92e_";
            this._f92e_.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._f92e_.Size = new System.Drawing.Size(88, 17);
            this._f92e_.TabIndex = 2;
            this._f92e_.TabStop = true;
            this._f92e_.Text = "~OptionRight";
            this._f92e_.UseVisualStyleBackColor = true;
            this._f92e_.CheckedChanged += new System.EventHandler(this._f901_);
            // 
            // _f92f_
            // 
            this._f92f_.AutoSize = true;
            this._f92f_.Location = new System.Drawing.Point(6, 39);
            this._f92f_.Name = "_f92f_";
            this._f92f_.Size = new System.Drawing.Size(81, 17);
            this._f92f_.TabIndex = 1;
            this._f92f_.TabStop = true;
            this._f92f_.Text = "~OptionLeft";
            this._f92f_.UseVisualStyleBackColor = true;
            this._f92f_.CheckedChanged += new System.EventHandler(this._f901_);
            // 
            // _f930_
            // 
            this._f930_.AutoSize = true;
            this._f930_.Location = new System.Drawing.Point(36, 14);
            this._f930_.Name = "_f930_";
            this._f930_.Size = new System.Drawing.Size(138, 17);
            this._f930_.TabIndex = 0;
            this._f930_.Text = "~OptionDominantSignal";
            this._f930_.UseVisualStyleBackColor = true;
            this._f930_.CheckedChanged += new System.EventHandler(this._f90b_);
            this._f930_.EnabledChanged += new System.EventHandler(this._f90c_);
            // 
            // _f931_
            // 
            this._f931_.Location = new System.Drawing.Point(179, 19);
            this._f931_.Name = "_f931_";
            this._f931_._f106e_ = null;
            this._f931_.Size = new System.Drawing.Size(52, 38);
            this._f931_.TabIndex = 3;
            // 
            // _f932_
            // 
            this._f932_.Location = new System.Drawing.Point(124, 19);
            this._f932_.Name = "_f932_";
            this._f932_._f106e_ = null;
            this._f932_.Size = new System.Drawing.Size(52, 38);
            this._f932_.TabIndex = 2;
            // 
            // _f933_
            // 
            this._f933_.Location = new System.Drawing.Point(65, 19);
            this._f933_.Name = "_f933_";
            this._f933_._f106e_ = null;
            this._f933_.Size = new System.Drawing.Size(52, 38);
            this._f933_.TabIndex = 1;
            // 
            // _f934_
            // 
            this._f934_.Location = new System.Drawing.Point(6, 19);
            this._f934_.Name = "_f934_";
            this._f934_._f106e_ = null;
            this._f934_.Size = new System.Drawing.Size(52, 38);
            this._f934_.TabIndex = 0;
            // 
            // _f7e5_
            // 
            this._f7e5_.Controls.Add(this._f935_);
            this._f7e5_.Controls.Add(this._f936_);
            this._f7e5_.Controls.Add(this._f937_);
            this._f7e5_.Controls.Add(this._f938_);
            this._f7e5_.Location = new System.Drawing.Point(6, 65);
            this._f7e5_.Name = "_f7e5_";
            this._f7e5_.Size = new System.Drawing.Size(225, 47);
            this._f7e5_.TabIndex = 4;
            this._f7e5_.TabStop = false;
            this._f7e5_.Text = "~LabelInitialPosition";
            // 
            // _f935_
            // 
            this._f935_.AutoSize = true;
            this._f935_.Location = new System.Drawing.Point(198, 21);
            this._f935_.Name = "_f935_";
            this._f935_.Size = new System.Drawing.Size(14, 13);
            this._f935_.TabIndex = 3;
            this._f935_.TabStop = true;
            this._f935_.UseVisualStyleBackColor = true;
            this._f935_.CheckedChanged += new System.EventHandler(this._f901_);
            // 
            // _f936_
            // 
            this._f936_.AutoSize = true;
            this._f936_.Location = new System.Drawing.Point(143, 21);
            this._f936_.Name = "_f936_";
            this._f936_.Size = new System.Drawing.Size(14, 13);
            this._f936_.TabIndex = 2;
            this._f936_.TabStop = true;
            this._f936_.UseVisualStyleBackColor = true;
            this._f936_.CheckedChanged += new System.EventHandler(this._f901_);
            // 
            // _f937_
            // 
            this._f937_.AutoSize = true;
            this._f937_.Location = new System.Drawing.Point(84, 21);
            this._f937_.Name = "_f937_";
            this._f937_.Size = new System.Drawing.Size(14, 13);
            this._f937_.TabIndex = 1;
            this._f937_.TabStop = true;
            this._f937_.UseVisualStyleBackColor = true;
            this._f937_.CheckedChanged += new System.EventHandler(this._f901_);
            // 
            // _f938_
            // 
            this._f938_.AutoSize = true;
            this._f938_.Location = new System.Drawing.Point(25, 21);
            this._f938_.Name = "_f938_";
            this._f938_.Size = new System.Drawing.Size(14, 13);
            this._f938_.TabIndex = 0;
            this._f938_.TabStop = true;
            this._f938_.UseVisualStyleBackColor = true;
            this._f938_.CheckedChanged += new System.EventHandler(this._f901_);
            // 
            // _f1669_
            // 
            this._f1669_.Controls.Add(this._f368_);
            this._f1669_.Controls.Add(this._f370_);
            this._f1669_.Controls.Add(this._f372_);
            this._f1669_.Location = new System.Drawing.Point(4, 22);
            this._f1669_.Name = "_f1669_";
            this._f1669_.Padding = new System.Windows.Forms.Padding(3);
            this._f1669_.Size = new System.Drawing.Size(563, 315);
            this._f1669_.TabIndex = 7;
            this._f1669_.Text = "~TabConfigureCylinder";
            this._f1669_.UseVisualStyleBackColor = true;
            // 
            // _f368_
            // 
            this._f368_.Controls.Add(this._f369_);
            this._f368_.Controls.Add(this._f36a_);
            this._f368_.Controls.Add(this._f36b_);
            this._f368_.Controls.Add(this._f36c_);
            this._f368_.Controls.Add(this._f36d_);
            this._f368_.Location = new System.Drawing.Point(6, 6);
            this._f368_.Name = "_f368_";
            this._f368_.Size = new System.Drawing.Size(551, 91);
            this._f368_.TabIndex = 0;
            this._f368_.TabStop = false;
            this._f368_.Text = "~LabelCylinderType";
            // 
            // _f369_
            // 
            this._f369_.Image = global::EvviVan.Properties.Resources.cylsae;
            this._f369_.AutoSize = true;
            this._f369_.Location = new System.Drawing.Point(153, 42);
            this._f369_.Name = "_f369_";
            this._f369_.Size = new System.Drawing.Size(179, 17);
            this._f369_.TabIndex = 2;
            this._f369_.TabStop = true;
            this._f369_.Text = "~OptionSingleActingCylinder";
            this._f369_.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this._f369_.UseVisualStyleBackColor = true;
            this._f369_.CheckedChanged += new System.EventHandler(this._f365_);
            // 
            // _f36a_
            // 
            this._f36a_.Image = global::EvviVan.Properties.Resources.cylda;
            this._f36a_.AutoSize = true;
            this._f36a_.Location = new System.Drawing.Point(153, 65);
            this._f36a_.Name = "_f36a_";
            this._f36a_.Size = new System.Drawing.Size(184, 17);
            this._f36a_.TabIndex = 3;
            this._f36a_.TabStop = true;
            this._f36a_.Text = "~OptionDoubleActingCylinder";
            this._f36a_.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this._f36a_.UseVisualStyleBackColor = true;
            this._f36a_.CheckedChanged += new System.EventHandler(this._f365_);
            // 
            // _f36b_
            // 
            this._f36b_.Image = global::EvviVan.Properties.Resources.cylsar;
            this._f36b_.AutoSize = true;
            this._f36b_.Location = new System.Drawing.Point(153, 19);
            this._f36b_.Name = "_f36b_";
            this._f36b_.Size = new System.Drawing.Size(179, 17);
            this._f36b_.TabIndex = 1;
            this._f36b_.TabStop = true;
            this._f36b_.Text = "~OptionSingleActingCylinder";
            this._f36b_.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this._f36b_.UseVisualStyleBackColor = true;
            this._f36b_.CheckedChanged += new System.EventHandler(this._f365_);
            // 
            // _f36c_
            // 
            this._f36c_.Location = new System.Drawing.Point(6, 28);
            this._f36c_.Name = "_f36c_";
            this._f36c_._f106e_ = null;
            this._f36c_.Size = new System.Drawing.Size(141, 46);
            this._f36c_.TabIndex = 0;
            // 
            // _f36d_
            // 
            this._f36d_.Controls.Add(this._f36e_);
            this._f36d_.Controls.Add(this._f36f_);
            this._f36d_.Location = new System.Drawing.Point(324, 19);
            this._f36d_.Name = "_f36d_";
            this._f36d_.Size = new System.Drawing.Size(221, 46);
            this._f36d_.TabIndex = 4;
            this._f36d_.TabStop = false;
            this._f36d_.Text = "~LabelReturnSpring";
            // 
            // _f36e_
            // 
            this._f36e_.AutoSize = true;
            this._f36e_.Location = new System.Drawing.Point(107, 19);
            this._f36e_.Name = "_f36e_";
            this._f36e_.Size = new System.Drawing.Size(89, 17);
            this._f36e_.TabIndex = 1;
            this._f36e_.Text = "~OptionRight";
            this._f36e_.UseVisualStyleBackColor = true;
            this._f36e_.CheckedChanged += new System.EventHandler(this._f365_);
            // 
            // _f36f_
            // 
            this._f36f_.AutoSize = true;
            this._f36f_.Location = new System.Drawing.Point(16, 19);
            this._f36f_.Name = "_f36f_";
            this._f36f_.Size = new System.Drawing.Size(82, 17);
            this._f36f_.TabIndex = 0;
            this._f36f_.Text = "~OptionLeft";
            this._f36f_.UseVisualStyleBackColor = true;
            this._f36f_.CheckedChanged += new System.EventHandler(this._f365_);
            // 
            // _f370_
            // 
            this._f370_.Controls.Add(this._f371_);
            this._f370_.Location = new System.Drawing.Point(330, 103);
            this._f370_.Name = "_f370_";
            this._f370_.Size = new System.Drawing.Size(227, 74);
            this._f370_.TabIndex = 2;
            this._f370_.TabStop = false;
            this._f370_.Text = "~LabelCylinderPistonRod";
            // 
            // _f371_
            // 
            this._f371_.Location = new System.Drawing.Point(6, 19);
            this._f371_.Name = "_f371_";
            this._f371_._f106e_ = null;
            this._f371_.Size = new System.Drawing.Size(215, 46);
            this._f371_.TabIndex = 0;
            // 
            // _f372_
            // 
            this._f372_.Controls.Add(this._f373_);
            this._f372_.Controls.Add(this._f374_);
            this._f372_.Controls.Add(this._f375_);
            this._f372_.Controls.Add(this._f376_);
            this._f372_.Controls.Add(this._f166a_);
            this._f372_.Location = new System.Drawing.Point(6, 103);
            this._f372_.Name = "_f372_";
            this._f372_.Size = new System.Drawing.Size(318, 192);
            this._f372_.TabIndex = 1;
            this._f372_.TabStop = false;
            this._f372_.Text = "~LabelCylinderPiston";
            // 
            // _f373_
            // 
            this._f373_.AutoSize = true;
            this._f373_.Location = new System.Drawing.Point(90, 65);
            this._f373_.Name = "_f373_";
            this._f373_.Size = new System.Drawing.Size(177, 17);
            this._f373_.TabIndex = 4;
            this._f373_.Text = "~OptionSelfAdjustingCushioning";
            this._f373_.UseVisualStyleBackColor = true;
            this._f373_.CheckedChanged += new System.EventHandler(this._f365_);
            // 
            // _f374_
            // 
            this._f374_.AutoSize = true;
            this._f374_.Location = new System.Drawing.Point(90, 42);
            this._f374_.Name = "_f374_";
            this._f374_.Size = new System.Drawing.Size(165, 17);
            this._f374_.TabIndex = 2;
            this._f374_.Text = "~OptionAdjustableCushioning";
            this._f374_.UseVisualStyleBackColor = true;
            this._f374_.CheckedChanged += new System.EventHandler(this._f365_);
            // 
            // _f375_
            // 
            this._f375_.AutoSize = true;
            this._f375_.Location = new System.Drawing.Point(76, 19);
            this._f375_.Name = "_f375_";
            this._f375_.Size = new System.Drawing.Size(153, 17);
            this._f375_.TabIndex = 1;
            this._f375_.Text = "~OptionCylinderCushioning";
            this._f375_.UseVisualStyleBackColor = true;
            this._f375_.CheckedChanged += new System.EventHandler(this._f364_);
            // 
            // _f376_
            // 
            this._f376_.Location = new System.Drawing.Point(6, 19);
            this._f376_.Name = "_f376_";
            this._f376_._f106e_ = null;
            this._f376_.Size = new System.Drawing.Size(64, 46);
            this._f376_.TabIndex = 0;
            // 
            // _f166a_
            // 
            this._f166a_.Controls.Add(this._f378_);
            this._f166a_.Controls.Add(this._f379_);
            this._f166a_.Controls.Add(this._f37a_);
            this._f166a_.Controls.Add(this._f37b_);
            this._f166a_.Controls.Add(this._f37c_);
            this._f166a_.Controls.Add(this._f37d_);
            this._f166a_.Location = new System.Drawing.Point(6, 90);
            this._f166a_.Name = "_f377_";
            this._f166a_.Size = new System.Drawing.Size(306, 90);
            this._f166a_.TabIndex = 3;
            this._f166a_.TabStop = false;
            this._f166a_.Text = "~LabelCylinderPistonPosition";
            // 
            // _f378_
            // 
            this._f378_.AutoSize = true;
            this._f378_.Location = new System.Drawing.Point(266, 67);
            this._f378_.Name = "_f378_";
            this._f378_.Size = new System.Drawing.Size(36, 13);
            this._f378_.TabIndex = 5;
            this._f378_.Text = "100 %";
            // 
            // _f379_
            // 
            this._f379_.AutoSize = true;
            this._f379_.Location = new System.Drawing.Point(203, 67);
            this._f379_.Name = "_f379_";
            this._f379_.Size = new System.Drawing.Size(30, 13);
            this._f379_.TabIndex = 4;
            this._f379_.Text = "75 %";
            // 
            // _f37a_
            // 
            this._f37a_.AutoSize = true;
            this._f37a_.Location = new System.Drawing.Point(136, 67);
            this._f37a_.Name = "_f37a_";
            this._f37a_.Size = new System.Drawing.Size(30, 13);
            this._f37a_.TabIndex = 3;
            this._f37a_.Text = "50 %";
            // 
            // _f37b_
            // 
            this._f37b_.AutoSize = true;
            this._f37b_.Location = new System.Drawing.Point(71, 67);
            this._f37b_.Name = "_f37b_";
            this._f37b_.Size = new System.Drawing.Size(30, 13);
            this._f37b_.TabIndex = 2;
            this._f37b_.Text = "25 %";
            // 
            // _f37c_
            // 
            this._f37c_.AutoSize = true;
            this._f37c_.Location = new System.Drawing.Point(8, 67);
            this._f37c_.Name = "_f37c_";
            this._f37c_.Size = new System.Drawing.Size(24, 13);
            this._f37c_.TabIndex = 1;
            this._f37c_.Text = "0 %";
            // 
            // _f37d_
            // 
            this._f37d_.LargeChange = 1;
            this._f37d_.Location = new System.Drawing.Point(6, 19);
            this._f37d_.Maximum = 4;
            this._f37d_.Name = "_f37d_";
            this._f37d_.Size = new System.Drawing.Size(294, 45);
            this._f37d_.TabIndex = 0;
            this._f37d_.ValueChanged += new System.EventHandler(this._f365_);
            // 
            // _f1694_
            // 
            this._f1694_.BackColor = System.Drawing.SystemColors.Control;
            this._f1694_.Controls.Add(this._f16cb_);
            this._f1694_.Controls.Add(this._f16cc_);
            this._f1694_.Controls.Add(this._f2b3_);
            this._f1694_.Controls.Add(this._f1696_);
            this._f1694_.Controls.Add(this._f3a5_);
            this._f1694_.Controls.Add(this._f1695_);
            this._f1694_.Controls.Add(this.toolStrip3);
            this._f1694_.Location = new System.Drawing.Point(4, 22);
            this._f1694_.Name = "_f1694_";
            this._f1694_.Size = new System.Drawing.Size(563, 315);
            this._f1694_.TabIndex = 10;
            this._f1694_.Text = "~TabTerminals";
            // 
            // _f16cb_
            // 
            this._f16cb_.Location = new System.Drawing.Point(3, 28);
            this._f16cb_.Name = "_f16cb_";
            this._f16cb_.Size = new System.Drawing.Size(170, 23);
            this._f16cb_.TabIndex = 17;
            this._f16cb_.Text = "~ButtonReverseCableDirection";
            this._f16cb_.UseVisualStyleBackColor = true;
            this._f16cb_.Click += new System.EventHandler(this.buttonReverseSelectedTerminalDirections_Click);
            // 
            // _f16cc_
            // 
            this._f16cc_.Location = new System.Drawing.Point(179, 28);
            this._f16cc_.Name = "_f16cc_";
            this._f16cc_.Size = new System.Drawing.Size(170, 23);
            this._f16cc_.TabIndex = 18;
            this._f16cc_.Text = "~ButtonReverseAllCableDirections";
            this._f16cc_.UseVisualStyleBackColor = true;
            this._f16cc_.Click += new System.EventHandler(this.buttonReverseTerminalDirection_Click);
            // 
            // _f2b3_
            // 
            this._f2b3_.AutoSize = true;
            this._f2b3_.BackColor = System.Drawing.SystemColors.Control;
            this._f2b3_.Location = new System.Drawing.Point(511, 4);
            this._f2b3_.Name = "_f2b3_";
            this._f2b3_.Size = new System.Drawing.Size(49, 13);
            this._f2b3_.TabIndex = 16;
            this._f2b3_.Text = "(1..1000)";
            // 
            // _f1696_
            // 
            this._f1696_.Location = new System.Drawing.Point(417, 2);
            this._f1696_.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this._f1696_.Name = "_f1696_";
            this._f1696_.Size = new System.Drawing.Size(88, 20);
            this._f1696_.TabIndex = 15;
            this._f1696_.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this._f1696_.ValueChanged += new System.EventHandler(this.numericUpDownTerminalCount_ValueChanged);
            // 
            // _f3a5_
            // 
            this._f3a5_.BackColor = System.Drawing.SystemColors.Control;
            this._f3a5_.Location = new System.Drawing.Point(182, 4);
            this._f3a5_.Name = "_f3a5_";
            this._f3a5_.Size = new System.Drawing.Size(229, 13);
            this._f3a5_.TabIndex = 14;
            this._f3a5_.Text = "~LabelNumberOfTerminals";
            this._f3a5_.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _f1695_
            // 
            this._f1695_.AllowUserToResizeRows = false;
            this._f1695_.BackgroundColor = System.Drawing.SystemColors.Control;
            this._f1695_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._f1695_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._f1695_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._f16be_,
            this._f16bf_,
            this._f16c0_,
            this.Column2,
            this.Column1,
            this._f16c1_});
            this._f1695_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._f1695_.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._f1695_.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this._f1695_.Location = new System.Drawing.Point(0, 57);
            this._f1695_.Name = "_f1695_";
            this._f1695_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._f1695_.Size = new System.Drawing.Size(563, 258);
            this._f1695_.TabIndex = 13;
            this._f1695_.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._f160b_);
            this._f1695_.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this._f1609_);
            this._f1695_.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this._f160f_);
            this._f1695_.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this._f160c_);
            this._f1695_.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this._f160e_);
            this._f1695_.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this._f160d_);
            // 
            // _f16be_
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlLight;
            this._f16be_.DefaultCellStyle = dataGridViewCellStyle5;
            this._f16be_.HeaderText = "~ColumnHeaderPosition";
            this._f16be_.Name = "_f16be_";
            this._f16be_.ReadOnly = true;
            this._f16be_.Width = 146;
            // 
            // _f16bf_
            // 
            this._f16bf_.HeaderText = "~LabelDescription";
            this._f16bf_.Name = "_f16bf_";
            this._f16bf_.Width = 118;
            // 
            // _f16c0_
            // 
            this._f16c0_.HeaderText = "~LabelLevel";
            this._f16c0_.Name = "_f16c0_";
            this._f16c0_.Width = 72;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "~ColumnHeaderExternalTarget";
            this.Column2.Name = "Column2";
            this.Column2.Width = 159;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "~ColumnHeaderInternalTarget";
            this.Column1.Name = "Column1";
            this.Column1.Width = 156;
            // 
            // _f16c1_
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            this._f16c1_.DefaultCellStyle = dataGridViewCellStyle6;
            this._f16c1_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._f16c1_.HeaderText = "~ColumnHeaderFindTarget";
            this._f16c1_.Name = "_f16c1_";
            this._f16c1_.ReadOnly = true;
            this._f16c1_.Text = "~ButtonFindTarget";
            this._f16c1_.Width = 141;
            // 
            // toolStrip3
            // 
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.toolStripButtonTerminalDelete,
            this.toolStripSeparator6,
            this.toolStripButtonTerminalRowsUp,
            this.toolStripButtonTerminalRowsDown});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip3.Size = new System.Drawing.Size(563, 25);
            this.toolStrip3.TabIndex = 12;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Image = global::EvviVan.Properties.Resources.MenuItemCut_Image;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "~MenuItemCut";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = global::EvviVan.Properties.Resources.MenuItemCopy_Image;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "~MenuItemCopy";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = global::EvviVan.Properties.Resources.MenuItemPaste_Image;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "~MenuItemPaste";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonTerminalDelete
            // 
            this.toolStripButtonTerminalDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTerminalDelete.Image = global::EvviVan.Properties.Resources.delete;
            this.toolStripButtonTerminalDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTerminalDelete.Name = "toolStripButtonTerminalDelete";
            this.toolStripButtonTerminalDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTerminalDelete.Text = "~MenuItemDelete";
            this.toolStripButtonTerminalDelete.Click += new System.EventHandler(this.toolStripButtonTerminalDelete_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonTerminalRowsUp
            // 
            this.toolStripButtonTerminalRowsUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTerminalRowsUp.Image = global::EvviVan.Properties.Resources.ButtonUp_Image;
            this.toolStripButtonTerminalRowsUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTerminalRowsUp.Name = "toolStripButtonTerminalRowsUp";
            this.toolStripButtonTerminalRowsUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTerminalRowsUp.Text = "~ButtonUp";
            this.toolStripButtonTerminalRowsUp.Click += new System.EventHandler(this._f1607_);
            // 
            // toolStripButtonTerminalRowsDown
            // 
            this.toolStripButtonTerminalRowsDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonTerminalRowsDown.Image = global::EvviVan.Properties.Resources.ButtonDown_Image;
            this.toolStripButtonTerminalRowsDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonTerminalRowsDown.Name = "toolStripButtonTerminalRowsDown";
            this.toolStripButtonTerminalRowsDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonTerminalRowsDown.Text = "~ButtonDown";
            this.toolStripButtonTerminalRowsDown.Click += new System.EventHandler(this._f1608_);
            // 
            // _f16ab_
            // 
            this._f16ab_.BackColor = System.Drawing.SystemColors.Control;
            this._f16ab_.Controls.Add(this._f16ac_);
            this._f16ab_.Controls.Add(this._f16ad_);
            this._f16ab_.Controls.Add(this._f274_);
            this._f16ab_.Controls.Add(this._f89d_);
            this._f16ab_.Location = new System.Drawing.Point(4, 22);
            this._f16ab_.Name = "_f16ab_";
            this._f16ab_.Size = new System.Drawing.Size(563, 315);
            this._f16ab_.TabIndex = 15;
            this._f16ab_.Text = "~TabElectricCable";
            // 
            // _f16ac_
            // 
            this._f16ac_.AllowUserToAddRows = false;
            this._f16ac_.AllowUserToDeleteRows = false;
            this._f16ac_.AllowUserToResizeRows = false;
            this._f16ac_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._f16ac_.BackgroundColor = System.Drawing.SystemColors.Control;
            this._f16ac_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._f16ac_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._f16ac_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._f16ae_,
            this._f16af_,
            this._f16b0_,
            this.Page,
            this._f16b1_});
            this._f16ac_.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._f16ac_.Location = new System.Drawing.Point(0, 29);
            this._f16ac_.Name = "_f16ac_";
            this._f16ac_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._f16ac_.Size = new System.Drawing.Size(563, 286);
            this._f16ac_.TabIndex = 25;
            this._f16ac_.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewCables_CellClick);
            // 
            // _f16ae_
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlLight;
            this._f16ae_.DefaultCellStyle = dataGridViewCellStyle7;
            this._f16ae_.HeaderText = "~ColumnHeaderPosition";
            this._f16ae_.Name = "_f16ae_";
            this._f16ae_.ReadOnly = true;
            this._f16ae_.Width = 146;
            // 
            // _f16af_
            // 
            this._f16af_.HeaderText = "~ObjectID";
            this._f16af_.Name = "_f16af_";
            this._f16af_.Width = 81;
            // 
            // _f16b0_
            // 
            this._f16b0_.HeaderText = "~LabelNumberOfWires";
            this._f16b0_.Name = "_f16b0_";
            this._f16b0_.Width = 140;
            // 
            // Page
            // 
            this.Page.HeaderText = "~MenuItemCircuitPage";
            this.Page.Name = "Page";
            this.Page.Width = 140;
            // 
            // _f16b1_
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            this._f16b1_.DefaultCellStyle = dataGridViewCellStyle8;
            this._f16b1_.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._f16b1_.HeaderText = "~ColumnHeaderFindTarget";
            this._f16b1_.Name = "_f16b1_";
            this._f16b1_.ReadOnly = true;
            this._f16b1_.Text = "~ButtonFindTarget";
            this._f16b1_.Width = 141;
            // 
            // _f16ad_
            // 
            this._f16ad_.Location = new System.Drawing.Point(163, 3);
            this._f16ad_.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this._f16ad_.Name = "_f16ad_";
            this._f16ad_.Size = new System.Drawing.Size(70, 20);
            this._f16ad_.TabIndex = 24;
            this._f16ad_.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // _f274_
            // 
            this._f274_.AutoSize = true;
            this._f274_.BackColor = System.Drawing.SystemColors.Control;
            this._f274_.Location = new System.Drawing.Point(236, 5);
            this._f274_.Name = "_f274_";
            this._f274_.Size = new System.Drawing.Size(43, 13);
            this._f274_.TabIndex = 23;
            this._f274_.Text = "(1..100)";
            // 
            // _f89d_
            // 
            this._f89d_.BackColor = System.Drawing.SystemColors.Control;
            this._f89d_.Location = new System.Drawing.Point(7, 5);
            this._f89d_.Name = "_f89d_";
            this._f89d_.Size = new System.Drawing.Size(150, 13);
            this._f89d_.TabIndex = 22;
            this._f89d_.Text = "~LabelNumberOfWires";
            this._f89d_.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // _f16a3_
            // 
            this._f16a3_.Controls.Add(this._f11da_);
            this._f16a3_.Location = new System.Drawing.Point(4, 22);
            this._f16a3_.Name = "_f16a3_";
            this._f16a3_.Size = new System.Drawing.Size(563, 315);
            this._f16a3_.TabIndex = 14;
            this._f16a3_.Text = "~LabelRepresentation";
            this._f16a3_.UseVisualStyleBackColor = true;
            // 
            // _f11da_
            // 
            this._f11da_.Location = new System.Drawing.Point(3, 8);
            this._f11da_.Margin = new System.Windows.Forms.Padding(0);
            this._f11da_.MinimumSize = new System.Drawing.Size(471, 282);
            this._f11da_.Name = "_f11da_";
            this._f11da_.Size = new System.Drawing.Size(560, 282);
            this._f11da_.TabIndex = 9;
            // 
            // _f16c3_
            // 
            this._f16c3_.BackColor = System.Drawing.SystemColors.Control;
            this._f16c3_.Controls.Add(this._f16c4_);
            this._f16c3_.Controls.Add(this._f16c5_);
            this._f16c3_.Controls.Add(this._f16c6_);
            this._f16c3_.Controls.Add(this._f16c7_);
            this._f16c3_.Location = new System.Drawing.Point(4, 22);
            this._f16c3_.Name = "_f16c3_";
            this._f16c3_.Padding = new System.Windows.Forms.Padding(3);
            this._f16c3_.Size = new System.Drawing.Size(563, 315);
            this._f16c3_.TabIndex = 16;
            this._f16c3_.Text = "~ErrorModel";
            // 
            // _f16c4_
            // 
            this._f16c4_.AutoSize = true;
            this._f16c4_.Location = new System.Drawing.Point(192, 6);
            this._f16c4_.Name = "_f16c4_";
            this._f16c4_.Size = new System.Drawing.Size(184, 17);
            this._f16c4_.TabIndex = 15;
            this._f16c4_.Text = "~OptionDisplayParameterVariable";
            this._f16c4_.UseVisualStyleBackColor = true;
            // 
            // _f16c5_
            // 
            this._f16c5_.AutoSize = true;
            this._f16c5_.Location = new System.Drawing.Point(382, 6);
            this._f16c5_.Name = "_f16c5_";
            this._f16c5_.Size = new System.Drawing.Size(117, 17);
            this._f16c5_.TabIndex = 14;
            this._f16c5_.Text = "~OptionDisplayUnit";
            this._f16c5_.UseVisualStyleBackColor = true;
            // 
            // _f16c6_
            // 
            this._f16c6_.AutoSize = true;
            this._f16c6_.Location = new System.Drawing.Point(6, 6);
            this._f16c6_.Name = "_f16c6_";
            this._f16c6_.Size = new System.Drawing.Size(202, 17);
            this._f16c6_.TabIndex = 13;
            this._f16c6_.Text = "~OptionDisplayParameterDesignation";
            this._f16c6_.UseVisualStyleBackColor = true;
            // 
            // _f16c7_
            // 
            this._f16c7_.AllowUserToAddRows = false;
            this._f16c7_.AllowUserToDeleteRows = false;
            this._f16c7_.AllowUserToResizeRows = false;
            this._f16c7_.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._f16c7_.BackgroundColor = System.Drawing.SystemColors.Control;
            this._f16c7_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._f16c7_.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._f16c7_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._fd5a_,
            this._fd5b_,
            this._fd59_,
            this._fd5c_,
            this._f16c8_,
            this._f16c9_});
            this._f16c7_.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._f16c7_.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this._f16c7_.Location = new System.Drawing.Point(3, 29);
            this._f16c7_.MultiSelect = false;
            this._f16c7_.Name = "_f16c7_";
            this._f16c7_.Size = new System.Drawing.Size(557, 283);
            this._f16c7_.TabIndex = 12;
            // 
            // _fd5a_
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this._fd5a_.DefaultCellStyle = dataGridViewCellStyle9;
            this._fd5a_.HeaderText = "~ColumnHeaderParameter";
            this._fd5a_.Name = "_fd5a_";
            this._fd5a_.ReadOnly = true;
            this._fd5a_.Width = 157;
            // 
            // _fd5b_
            // 
            this._fd5b_.HeaderText = "~ColumnHeaderValue";
            this._fd5b_.Name = "_fd5b_";
            this._fd5b_.Width = 136;
            // 
            // _fd59_
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this._fd59_.DefaultCellStyle = dataGridViewCellStyle10;
            this._fd59_.HeaderText = "~ColumnHeaderRange";
            this._fd59_.Name = "_fd59_";
            this._fd59_.ReadOnly = true;
            this._fd59_.Width = 141;
            // 
            // _fd5c_
            // 
            this._fd5c_.HeaderText = "~ColumnHeaderUnit";
            this._fd5c_.Name = "_fd5c_";
            this._fd5c_.Width = 109;
            // 
            // _f16c8_
            // 
            this._f16c8_.HeaderText = "~DoDisplay";
            this._f16c8_.Name = "_f16c8_";
            this._f16c8_.Width = 68;
            // 
            // _f16c9_
            // 
            this._f16c9_.HeaderText = "~ColumnControllerLabel";
            this._f16c9_.Name = "_f16c9_";
            this._f16c9_.Width = 144;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(247, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "~DKISymbolName";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(247, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "~DKIPartNumber";
            // 
            // _f164b_
            // 
            this._f164b_.Location = new System.Drawing.Point(332, 12);
            this._f164b_.Name = "_f164b_";
            this._f164b_.ReadOnly = true;
            this._f164b_.Size = new System.Drawing.Size(137, 20);
            this._f164b_.TabIndex = 1;
            // 
            // _f164c_
            // 
            this._f164c_.Location = new System.Drawing.Point(332, 64);
            this._f164c_.Name = "_f164c_";
            this._f164c_.Size = new System.Drawing.Size(137, 20);
            this._f164c_.TabIndex = 6;
            // 
            // _f164d_
            // 
            this._f164d_.Location = new System.Drawing.Point(475, 63);
            this._f164d_.Name = "_f164d_";
            this._f164d_.Size = new System.Drawing.Size(106, 23);
            this._f164d_.TabIndex = 7;
            this._f164d_.Text = "~ButtonFind";
            this._f164d_.UseVisualStyleBackColor = true;
            this._f164d_.Click += new System.EventHandler(this._f15b9_);
            // 
            // _f129d_
            // 
            this._f129d_.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(247, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "~LabelLayer";
            // 
            // _f316_
            // 
            this._f316_.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._f316_.FormattingEnabled = true;
            this._f316_.Location = new System.Drawing.Point(332, 90);
            this._f316_.Name = "_f316_";
            this._f316_.Size = new System.Drawing.Size(249, 21);
            this._f316_.TabIndex = 9;
            // 
            // _f1656_
            // 
            this._f1656_.Location = new System.Drawing.Point(12, 143);
            this._f1656_.Name = "_f1656_";
            this._f1656_.ReadOnly = true;
            this._f1656_.Size = new System.Drawing.Size(222, 20);
            this._f1656_.TabIndex = 11;
            this._f1656_.Enter += new System.EventHandler(this._f15ff_);
            // 
            // _f1657_
            // 
            this._f1657_.AutoSize = true;
            this._f1657_.Location = new System.Drawing.Point(475, 145);
            this._f1657_.Name = "_f1657_";
            this._f1657_.Size = new System.Drawing.Size(81, 17);
            this._f1657_.TabIndex = 14;
            this._f1657_.Text = "~DoDisplay";
            this._f1657_.UseVisualStyleBackColor = true;
            this._f1657_.CheckedChanged += new System.EventHandler(this._f15ca_);
            // 
            // _f413_
            // 
            this._f413_.Location = new System.Drawing.Point(332, 38);
            this._f413_.Name = "_f413_";
            this._f413_.Size = new System.Drawing.Size(137, 20);
            this._f413_.TabIndex = 3;
            this._f413_.TextChanged += new System.EventHandler(this._f15c9_);
            // 
            // _f2cc_
            // 
            this._f2cc_.AutoSize = true;
            this._f2cc_.Location = new System.Drawing.Point(247, 41);
            this._f2cc_.Name = "_f2cc_";
            this._f2cc_.Size = new System.Drawing.Size(93, 13);
            this._f2cc_.TabIndex = 2;
            this._f2cc_.Text = "~LabelDescription";
            // 
            // _f129c_
            // 
            this._f129c_.AutoSize = true;
            this._f129c_.Location = new System.Drawing.Point(331, 117);
            this._f129c_.Name = "_f129c_";
            this._f129c_.Size = new System.Drawing.Size(166, 17);
            this._f129c_.TabIndex = 10;
            this._f129c_.Text = "~OptionDoDisplayInPartsLists";
            this._f129c_.UseVisualStyleBackColor = true;
            // 
            // _f5c_
            // 
            this._f5c_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._f5c_.Location = new System.Drawing.Point(508, 525);
            this._f5c_.Name = "_f5c_";
            this._f5c_.Size = new System.Drawing.Size(75, 23);
            this._f5c_.TabIndex = 27;
            this._f5c_.Text = "~ButtonHelp";
            this._f5c_.UseVisualStyleBackColor = true;
            this._f5c_.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // _f273_
            // 
            this._f273_.AutoSize = true;
            this._f273_.Location = new System.Drawing.Point(247, 146);
            this._f273_.Name = "_f273_";
            this._f273_.Size = new System.Drawing.Size(56, 13);
            this._f273_.TabIndex = 12;
            this._f273_.Text = "~ObjectID";
            // 
            // _f9d0_
            // 
            this._f9d0_.Location = new System.Drawing.Point(331, 142);
            this._f9d0_.Name = "_f9d0_";
            this._f9d0_.Size = new System.Drawing.Size(138, 20);
            this._f9d0_.TabIndex = 13;
            this._f9d0_.TextChanged += new System.EventHandler(this._f1606_);
            this._f9d0_.Enter += new System.EventHandler(this._f15ff_);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // _f16aa_
            // 
            this._f16aa_.AutoSize = true;
            this._f16aa_.Location = new System.Drawing.Point(475, 40);
            this._f16aa_.Name = "_f16aa_";
            this._f16aa_.Size = new System.Drawing.Size(81, 17);
            this._f16aa_.TabIndex = 4;
            this._f16aa_.Text = "~DoDisplay";
            this._f16aa_.UseVisualStyleBackColor = true;
            this._f16aa_.CheckedChanged += new System.EventHandler(this._f161b_);
            // 
            // _fa07_
            // 
            this._fa07_.HeaderText = "Unit";
            this._fa07_.Name = "_fa07_";
            this._fa07_.Width = 32;
            // 
            // _f97a_
            // 
            this._f97a_.HeaderText = "Display";
            this._f97a_.Name = "_f97a_";
            this._f97a_.Width = 47;
            // 
            // _f97b_
            // 
            this._f97b_.HeaderText = "Display";
            this._f97b_.Name = "_f97b_";
            this._f97b_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._f97b_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._f97b_.Width = 66;
            // 
            // _fa08_
            // 
            this._fa08_.HeaderText = "~ColumnHeaderExternalTarget";
            this._fa08_.Name = "_fa08_";
            this._fa08_.Width = 159;
            // 
            // _f1698_
            // 
            this._f1698_.HeaderText = "~ColumnHeaderInternalTarget";
            this._f1698_.Name = "_f1698_";
            this._f1698_.Width = 156;
            // 
            // PreviewBox
            // 
            this.PreviewBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PreviewBox.Location = new System.Drawing.Point(12, 12);
            this.PreviewBox.Name = "PreviewBox";
            this.PreviewBox.Size = new System.Drawing.Size(222, 125);
            this.PreviewBox.TabIndex = 16;
            this.PreviewBox.TabStop = false;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = global::EvviVan.Properties.Resources.MenuItemCut_Image;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "~MenuItemCut";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = global::EvviVan.Properties.Resources.MenuItemCopy_Image;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton5.Text = "~MenuItemCopy";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = global::EvviVan.Properties.Resources.MenuItemPaste_Image;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "~MenuItemPaste";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::EvviVan.Properties.Resources.delete;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "~MenuItemDelete";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::EvviVan.Properties.Resources.ButtonUp_Image;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton8.Text = "toolStripButton5";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::EvviVan.Properties.Resources.ButtonDown_Image;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton9.Text = "toolStripButton6";
            // 
            // _f16bd_
            // 
            this._f16bd_.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._f16bd_.AutoSize = true;
            this._f16bd_.Location = new System.Drawing.Point(94, 513);
            this._f16bd_.Name = "_f16bd_";
            this._f16bd_.Size = new System.Drawing.Size(140, 17);
            this._f16bd_.TabIndex = 28;
            this._f16bd_.Text = "~OptionShowAllSettings";
            this._f16bd_.UseVisualStyleBackColor = true;
            this._f16bd_.CheckedChanged += new System.EventHandler(this._f163d_);
            // 
            // EvviVan.ComponentPropertiesDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(595, 560);
            this.Controls.Add(this._f16aa_);
            this.Controls.Add(this._f9d0_);
            this.Controls.Add(this._f273_);
            this.Controls.Add(this._f413_);
            this.Controls.Add(this._f16bd_);
            this.Controls.Add(this._f5c_);
            this.Controls.Add(this._f2cc_);
            this.Controls.Add(this._f316_);
            this.Controls.Add(this._f129c_);
            this.Controls.Add(this._f1656_);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._f164d_);
            this.Controls.Add(this.PreviewBox);
            this.Controls.Add(this._f164c_);
            this.Controls.Add(this._f164b_);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._f1657_);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._f1645_);
            this.Controls.Add(this.ButtonApply);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "_ca7_";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "~TitleObjectProperties";
            this.Activated += new System.EventHandler(this.CompProps_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CompProps_FormClosed);
            this.Load += new System.EventHandler(this.CompProps_Load);
            ((System.ComponentModel.ISupportInitialize)(this._f1644_)).EndInit();
            this._f1645_.ResumeLayout(false);
            this._f1678_.ResumeLayout(false);
            this._f1678_.PerformLayout();
            this._f16b4_.ResumeLayout(false);
            this._f1646_.ResumeLayout(false);
            this._f1646_.PerformLayout();
            this._f1697_.ResumeLayout(false);
            this._f169f_.ResumeLayout(false);
            this._f164e_.ResumeLayout(false);
            this._f164e_.PerformLayout();
            this._f16b7_.ResumeLayout(false);
            this._f16b7_.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this._f1477_.ResumeLayout(false);
            this._f264_.ResumeLayout(false);
            this._f26c_.ResumeLayout(false);
            this._f26c_.PerformLayout();
            this._f2bc_.ResumeLayout(false);
            this._f2bc_.PerformLayout();
            this._f1647_.ResumeLayout(false);
            this._f1647_.PerformLayout();
            this._f1676_.ResumeLayout(false);
            this._f1676_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f1648_)).EndInit();
            this._f1649_.ResumeLayout(false);
            this._f1649_.PerformLayout();
            this._f1677_.ResumeLayout(false);
            this._f1677_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f164a_)).EndInit();
            this._f1655_.ResumeLayout(false);
            this._f1655_.PerformLayout();
            this._f12b2_.ResumeLayout(false);
            this._f12b0_.ResumeLayout(false);
            this._f12b0_.PerformLayout();
            this._f168a_.ResumeLayout(false);
            this._f168a_.PerformLayout();
            this._f1684_.ResumeLayout(false);
            this._f1684_.PerformLayout();
            this._f1294_.ResumeLayout(false);
            this._f1294_.PerformLayout();
            this._f1299_.ResumeLayout(false);
            this._f1299_.PerformLayout();
            this._f167a_.ResumeLayout(false);
            this._f167a_.PerformLayout();
            this._f1290_.ResumeLayout(false);
            this._f1290_.PerformLayout();
            this._f12ae_.ResumeLayout(false);
            this._f16c2_.ResumeLayout(false);
            this._f1679_.ResumeLayout(false);
            this._f167f_.ResumeLayout(false);
            this._f167f_.PerformLayout();
            this._f1658_.ResumeLayout(false);
            this._f1658_.PerformLayout();
            this._f1668_.ResumeLayout(false);
            this._f31d_.ResumeLayout(false);
            this._f31d_.PerformLayout();
            this._f319_.ResumeLayout(false);
            this._f319_.PerformLayout();
            this._f26f_.ResumeLayout(false);
            this._f7e8_.ResumeLayout(false);
            this._f7e8_.PerformLayout();
            this._f7e5_.ResumeLayout(false);
            this._f7e5_.PerformLayout();
            this._f1669_.ResumeLayout(false);
            this._f368_.ResumeLayout(false);
            this._f368_.PerformLayout();
            this._f36d_.ResumeLayout(false);
            this._f36d_.PerformLayout();
            this._f370_.ResumeLayout(false);
            this._f372_.ResumeLayout(false);
            this._f372_.PerformLayout();
            this._f166a_.ResumeLayout(false);
            this._f166a_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f37d_)).EndInit();
            this._f1694_.ResumeLayout(false);
            this._f1694_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f1696_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._f1695_)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this._f16ab_.ResumeLayout(false);
            this._f16ab_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f16ac_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._f16ad_)).EndInit();
            this._f16a3_.ResumeLayout(false);
            this._f16c3_.ResumeLayout(false);
            this._f16c3_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._f16c7_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviewBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
