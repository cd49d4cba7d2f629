/*
 * Builds the main search window: menus, context menus, search-parameter panels, network browser
 * and report list, with each control's events wired to handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using ControlVault.MenuSuite;
using Control1;
using PrintableListView;
using SkySoftware.FileViewControl;
using SkySoftware.FolderViewControl;
using SkySoftware.ShellObjects;
using SkySoftware.ShComboBoxControl;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{        
		
		/// <summary>
		/// Layout stays suspended while controls are configured and is resumed only at the end, so
		/// child sizes and docking are applied in a single pass.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			contextMenu1 = new System.Windows.Forms.ContextMenu();
			menuItem32 = new System.Windows.Forms.MenuItem();
			menuItem124 = new System.Windows.Forms.MenuItem();
			menuItem35 = new System.Windows.Forms.MenuItem();
			menuItem84 = new System.Windows.Forms.MenuItem();
			menuItem117 = new System.Windows.Forms.MenuItem();
			menuItem119 = new System.Windows.Forms.MenuItem();
			menuItem121 = new System.Windows.Forms.MenuItem();
			menuItem120 = new System.Windows.Forms.MenuItem();
			menuItem135 = new System.Windows.Forms.MenuItem();
			menuItem123 = new System.Windows.Forms.MenuItem();
			menuItem122 = new System.Windows.Forms.MenuItem();
			menuItem33 = new System.Windows.Forms.MenuItem();
			menuItem72 = new System.Windows.Forms.MenuItem();
			menuItem73 = new System.Windows.Forms.MenuItem();
			menuItem74 = new System.Windows.Forms.MenuItem();
			menuItem75 = new System.Windows.Forms.MenuItem();
			menuItem76 = new System.Windows.Forms.MenuItem();
			menuItem77 = new System.Windows.Forms.MenuItem();
			menuItem78 = new System.Windows.Forms.MenuItem();
			menuItem36 = new System.Windows.Forms.MenuItem();
			menuItem37 = new System.Windows.Forms.MenuItem();
			menuItem38 = new System.Windows.Forms.MenuItem();
			menuItem71 = new System.Windows.Forms.MenuItem();
			menuItem39 = new System.Windows.Forms.MenuItem();
			menuItem68 = new System.Windows.Forms.MenuItem();
			menuItem70 = new System.Windows.Forms.MenuItem();
			menuItem69 = new System.Windows.Forms.MenuItem();
			menuItem41 = new System.Windows.Forms.MenuItem();
			menuItem64 = new System.Windows.Forms.MenuItem();
			menuItem65 = new System.Windows.Forms.MenuItem();
			menuItem42 = new System.Windows.Forms.MenuItem();
			menuItem66 = new System.Windows.Forms.MenuItem();
			menuItem94 = new System.Windows.Forms.MenuItem();
			menuItem134 = new System.Windows.Forms.MenuItem();
			menuItem136 = new System.Windows.Forms.MenuItem();
			menuItem137 = new System.Windows.Forms.MenuItem();
			menuItem138 = new System.Windows.Forms.MenuItem();
			menuItem139 = new System.Windows.Forms.MenuItem();
			menuItem140 = new System.Windows.Forms.MenuItem();
			menuItem141 = new System.Windows.Forms.MenuItem();
			menuItem142 = new System.Windows.Forms.MenuItem();
			menuItem143 = new System.Windows.Forms.MenuItem();
			menuItem144 = new System.Windows.Forms.MenuItem();
			menuItem44 = new System.Windows.Forms.MenuItem();
			menuItem133 = new System.Windows.Forms.MenuItem();
			menuItem45 = new System.Windows.Forms.MenuItem();
			menuItem46 = new System.Windows.Forms.MenuItem();
			menuItem47 = new System.Windows.Forms.MenuItem();
			menuItem83 = new System.Windows.Forms.MenuItem();
			menuItem52 = new System.Windows.Forms.MenuItem();
			menuItem51 = new System.Windows.Forms.MenuItem();
			menuItem50 = new System.Windows.Forms.MenuItem();
			menuItem53 = new System.Windows.Forms.MenuItem();
			menuItem79 = new System.Windows.Forms.MenuItem();
			menuItem81 = new System.Windows.Forms.MenuItem();
			menuItem28 = new System.Windows.Forms.MenuItem();
			menuItem91 = new System.Windows.Forms.MenuItem();
			menuItem92 = new System.Windows.Forms.MenuItem();
			menuItem93 = new System.Windows.Forms.MenuItem();
			menuItem22 = new System.Windows.Forms.MenuItem();
			menuItem86 = new System.Windows.Forms.MenuItem();
			menuItem87 = new System.Windows.Forms.MenuItem();
			menuItem88 = new System.Windows.Forms.MenuItem();
			menuItem89 = new System.Windows.Forms.MenuItem();
			menuItem145 = new System.Windows.Forms.MenuItem();
			menuItem146 = new System.Windows.Forms.MenuItem();
			menuItem25 = new System.Windows.Forms.MenuItem();
			menuItem48 = new System.Windows.Forms.MenuItem();
			menuItem13 = new System.Windows.Forms.MenuItem();
			menuItem34 = new System.Windows.Forms.MenuItem();
			menuItem82 = new System.Windows.Forms.MenuItem();
			mainMenu1 = new System.Windows.Forms.MainMenu();
			menuItem1 = new System.Windows.Forms.MenuItem();
			menuItem8 = new System.Windows.Forms.MenuItem();
			menuItem103 = new System.Windows.Forms.MenuItem();
			menuItem104 = new System.Windows.Forms.MenuItem();
			menuItem105 = new System.Windows.Forms.MenuItem();
			menuItem61 = new System.Windows.Forms.MenuItem();
			menuItem106 = new System.Windows.Forms.MenuItem();
			menuItem113 = new System.Windows.Forms.MenuItem();
			menuItem85 = new System.Windows.Forms.MenuItem();
			menuItem7 = new System.Windows.Forms.MenuItem();
			menuItem97 = new System.Windows.Forms.MenuItem();
			menuItem99 = new System.Windows.Forms.MenuItem();
			menuItem9 = new System.Windows.Forms.MenuItem();
			menuItem100 = new System.Windows.Forms.MenuItem();
			menuItem102 = new System.Windows.Forms.MenuItem();
			menuItem6 = new System.Windows.Forms.MenuItem();
			menuItem26 = new System.Windows.Forms.MenuItem();
			menuItem95 = new System.Windows.Forms.MenuItem();
			menuItem96 = new System.Windows.Forms.MenuItem();
			menuItem16 = new System.Windows.Forms.MenuItem();
			menuItem24 = new System.Windows.Forms.MenuItem();
			menuItem27 = new System.Windows.Forms.MenuItem();
			menuItem40 = new System.Windows.Forms.MenuItem();
			menuItem10 = new System.Windows.Forms.MenuItem();
			menuItem2 = new System.Windows.Forms.MenuItem();
			menuItem17 = new System.Windows.Forms.MenuItem();
			menuItem18 = new System.Windows.Forms.MenuItem();
			menuItem107 = new System.Windows.Forms.MenuItem();
			menuItem21 = new System.Windows.Forms.MenuItem();
			menuItem90 = new System.Windows.Forms.MenuItem();
			menuItem147 = new System.Windows.Forms.MenuItem();
			menuItem148 = new System.Windows.Forms.MenuItem();
			menuItem20 = new System.Windows.Forms.MenuItem();
			menuItem23 = new System.Windows.Forms.MenuItem();
			menuItem3 = new System.Windows.Forms.MenuItem();
			menuItem11 = new System.Windows.Forms.MenuItem();
			menuItem55 = new System.Windows.Forms.MenuItem();
			menuItem56 = new System.Windows.Forms.MenuItem();
			menuItem12 = new System.Windows.Forms.MenuItem();
			menuItem109 = new System.Windows.Forms.MenuItem();
			menuItem110 = new System.Windows.Forms.MenuItem();
			menuItem111 = new System.Windows.Forms.MenuItem();
			menuItem118 = new System.Windows.Forms.MenuItem();
			menuItem125 = new System.Windows.Forms.MenuItem();
			menuItem126 = new System.Windows.Forms.MenuItem();
			menuItem116 = new System.Windows.Forms.MenuItem();
			menuItem4 = new System.Windows.Forms.MenuItem();
			menuItem14 = new System.Windows.Forms.MenuItem();
			menuItem5 = new System.Windows.Forms.MenuItem();
			menuItem29 = new System.Windows.Forms.MenuItem();
			menuItem129 = new System.Windows.Forms.MenuItem();
			menuItem130 = new System.Windows.Forms.MenuItem();
			menuItem108 = new System.Windows.Forms.MenuItem();
			menuItem31 = new System.Windows.Forms.MenuItem();
			menuItem132 = new System.Windows.Forms.MenuItem();
			menuItem131 = new System.Windows.Forms.MenuItem();
			menuItem15 = new System.Windows.Forms.MenuItem();
			menuItem19 = new System.Windows.Forms.MenuItem();
			menuItem30 = new System.Windows.Forms.MenuItem();
			statusBar1 = new System.Windows.Forms.StatusBar();
			toolTip1 = new System.Windows.Forms.ToolTip(components);
			linkLabel13 = new System.Windows.Forms.LinkLabel();
			linkLabel12 = new System.Windows.Forms.LinkLabel();
			linkLabel7 = new System.Windows.Forms.LinkLabel();
			label3 = new System.Windows.Forms.Label();
			linkLabel14 = new System.Windows.Forms.LinkLabel();
			comboBox10 = new System.Windows.Forms.ComboBox();
			checkBox4 = new System.Windows.Forms.CheckBox();
			linkLabel17 = new System.Windows.Forms.LinkLabel();
			button1 = new System.Windows.Forms.Button();
			button12 = new System.Windows.Forms.Button();
			label24 = new System.Windows.Forms.Label();
			button28 = new System.Windows.Forms.Button();
			contextMenu3 = new System.Windows.Forms.ContextMenu();
			menuItem49 = new System.Windows.Forms.MenuItem();
			menuItem54 = new System.Windows.Forms.MenuItem();
			menuItem114 = new System.Windows.Forms.MenuItem();
			menuItem115 = new System.Windows.Forms.MenuItem();
			menuItem127 = new System.Windows.Forms.MenuItem();
			menuItem128 = new System.Windows.Forms.MenuItem();
			menuItem60 = new System.Windows.Forms.MenuItem();
			menuItem62 = new System.Windows.Forms.MenuItem();
			menuItem67 = new System.Windows.Forms.MenuItem();
			menuItem112 = new System.Windows.Forms.MenuItem();
			menuItem101 = new System.Windows.Forms.MenuItem();
			menuItem98 = new System.Windows.Forms.MenuItem();
			menuItem59 = new System.Windows.Forms.MenuItem();
			linkLabel1 = new System.Windows.Forms.LinkLabel();
			linkLabel2 = new System.Windows.Forms.LinkLabel();
			linkLabel6 = new System.Windows.Forms.LinkLabel();
			linkLabel15 = new System.Windows.Forms.LinkLabel();
			linkLabel11 = new System.Windows.Forms.LinkLabel();
			linkLabel8 = new System.Windows.Forms.LinkLabel();
			linkLabel16 = new System.Windows.Forms.LinkLabel();
			tabPage1 = new System.Windows.Forms.TabPage();
			control1Control10 = new Control1.Control1Control();
			comboBox18 = new System.Windows.Forms.ComboBox();
			checkBox5 = new System.Windows.Forms.CheckBox();
			comboBox3 = new System.Windows.Forms.ComboBox();
			label10 = new System.Windows.Forms.Label();
			control1Control7 = new Control1.Control1Control();
			label16 = new System.Windows.Forms.Label();
			textBox9 = new System.Windows.Forms.TextBox();
			label8 = new System.Windows.Forms.Label();
			control1Control11 = new Control1.Control1Control();
			checkBox3 = new System.Windows.Forms.CheckBox();
			textBox2 = new System.Windows.Forms.TextBox();
			checkBox13 = new System.Windows.Forms.CheckBox();
			comboBox17 = new System.Windows.Forms.ComboBox();
			comboBox15 = new System.Windows.Forms.ComboBox();
			checkBox11 = new System.Windows.Forms.CheckBox();
			comboBox14 = new System.Windows.Forms.ComboBox();
			checkBox10 = new System.Windows.Forms.CheckBox();
			control1Control6 = new Control1.Control1Control();
			label11 = new System.Windows.Forms.Label();
			comboBox7 = new System.Windows.Forms.ComboBox();
			comboBox6 = new System.Windows.Forms.ComboBox();
			label1 = new System.Windows.Forms.Label();
			comboBox8 = new System.Windows.Forms.ComboBox();
			control1Control5 = new Control1.Control1Control();
			textBox16 = new System.Windows.Forms.TextBox();
			comboBox12 = new System.Windows.Forms.ComboBox();
			label14 = new System.Windows.Forms.Label();
			comboBox9 = new System.Windows.Forms.ComboBox();
			textBox5 = new System.Windows.Forms.TextBox();
			label12 = new System.Windows.Forms.Label();
			comboBox5 = new System.Windows.Forms.ComboBox();
			textBox4 = new System.Windows.Forms.TextBox();
			label9 = new System.Windows.Forms.Label();
			checkBox12 = new System.Windows.Forms.CheckBox();
			control1Control4 = new Control1.Control1Control();
			label5 = new System.Windows.Forms.Label();
			textBox12 = new System.Windows.Forms.TextBox();
			control1Control3 = new Control1.Control1Control();
			label4 = new System.Windows.Forms.Label();
			dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
			dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
			dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
			comboBox11 = new System.Windows.Forms.ComboBox();
			label20 = new System.Windows.Forms.Label();
			label21 = new System.Windows.Forms.Label();
			dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			control1Control2 = new Control1.Control1Control();
			label19 = new System.Windows.Forms.Label();
			textBox10 = new System.Windows.Forms.TextBox();
			textBox11 = new System.Windows.Forms.TextBox();
			comboBox2 = new System.Windows.Forms.ComboBox();
			label17 = new System.Windows.Forms.Label();
			control1Control8 = new Control1.Control1Control();
			checkBox1 = new System.Windows.Forms.CheckBox();
			textBox7 = new System.Windows.Forms.TextBox();
			checkBox2 = new System.Windows.Forms.CheckBox();
			textBox6 = new System.Windows.Forms.TextBox();
			control1Control1 = new Control1.Control1Control();
			checkBox7 = new System.Windows.Forms.CheckBox();
			comboBox13 = new System.Windows.Forms.ComboBox();
			checkBox8 = new System.Windows.Forms.CheckBox();
			checkBox9 = new System.Windows.Forms.CheckBox();
			checkBox6 = new System.Windows.Forms.CheckBox();
			comboBox4 = new System.Windows.Forms.ComboBox();
			label7 = new System.Windows.Forms.Label();
			comboBox1 = new System.Windows.Forms.ComboBox();
			label2 = new System.Windows.Forms.Label();
			tabPage3 = new System.Windows.Forms.TabPage();
			fileView1 = new SkySoftware.FileViewControl.FileView();
			splitter1 = new System.Windows.Forms.Splitter();
			panel3 = new System.Windows.Forms.Panel();
			folderView1 = new SkySoftware.FolderViewControl.FolderView();
			shComboBox1 = new SkySoftware.ShComboBoxControl.ShComboBox();
			label6 = new System.Windows.Forms.Label();
			textBox1 = new System.Windows.Forms.TextBox();
			tabPage6 = new System.Windows.Forms.TabPage();
			tabControl2 = new System.Windows.Forms.TabControl();
			tabPage7 = new System.Windows.Forms.TabPage();
			panel2 = new System.Windows.Forms.Panel();
			listView2 = new PrintableListView.PrintableListView();
			columnHeader11 = new System.Windows.Forms.ColumnHeader();
			columnHeader12 = new System.Windows.Forms.ColumnHeader();
			columnHeader13 = new System.Windows.Forms.ColumnHeader();
			columnHeader22 = new System.Windows.Forms.ColumnHeader();
			columnHeader14 = new System.Windows.Forms.ColumnHeader();
			columnHeader15 = new System.Windows.Forms.ColumnHeader();
			columnHeader16 = new System.Windows.Forms.ColumnHeader();
			columnHeader17 = new System.Windows.Forms.ColumnHeader();
			columnHeader20 = new System.Windows.Forms.ColumnHeader();
			tabControl1 = new System.Windows.Forms.TabControl();
			panel4 = new System.Windows.Forms.Panel();
			toolBar1 = new System.Windows.Forms.ToolBar();
			toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			timer1 = new System.Windows.Forms.Timer(components);
			contextMenu2 = new System.Windows.Forms.ContextMenu();
			shellPopupNotification1 = new SkySoftware.ShellObjects.ShellPopupNotification(components);
			openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			timer2 = new System.Windows.Forms.Timer(components);
			shellLink1 = new SkySoftware.ShellObjects.ShellLink(components);
			notifyIcon1 = new System.Windows.Forms.NotifyIcon(components);
			menuEx1 = new ControlVault.MenuSuite.MenuEx(components);
			imageList1 = new System.Windows.Forms.ImageList(components);
			office2003MenuPainter1 = new ControlVault.MenuSuite.Office2003MenuPainter(components);
			tabPage1.SuspendLayout();
			control1Control10.SuspendLayout();
			control1Control7.SuspendLayout();
			control1Control11.SuspendLayout();
			control1Control6.SuspendLayout();
			control1Control5.SuspendLayout();
			control1Control4.SuspendLayout();
			control1Control3.SuspendLayout();
			control1Control2.SuspendLayout();
			control1Control8.SuspendLayout();
			control1Control1.SuspendLayout();
			tabPage3.SuspendLayout();
			panel3.SuspendLayout();
			tabPage6.SuspendLayout();
			tabControl2.SuspendLayout();
			tabPage7.SuspendLayout();
			panel2.SuspendLayout();
			tabControl1.SuspendLayout();
			panel4.SuspendLayout();
			SuspendLayout();
			// 
			// contextMenu1
			// 
			contextMenu1.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem32,
				menuItem124,
				menuItem35,
				menuItem84,
				menuItem117,
				menuItem119,
				menuItem33,
				menuItem75,
				menuItem36,
				menuItem39,
				menuItem41,
				menuItem94,
				menuItem134,
				menuItem44,
				menuItem81,
				menuItem28,
				menuItem86,
				menuItem25,
				menuItem48,
				menuItem13,
				menuItem34,
				menuItem82});
			contextMenu1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			contextMenu1.Popup += new System.EventHandler(contextMenu1_Popup);
			// 
			// menuItem32
			// 
			menuEx1.SetImageIndex(menuItem32, 1);
			menuItem32.Index = 0;
			menuItem32.OwnerDraw = true;
			menuItem32.Text = "Open";
			menuItem32.Click += new System.EventHandler(menuItem32_Click);
			// 
			// menuItem124
			// 
			menuEx1.SetImageIndex(menuItem124, 1);
			menuItem124.Index = 1;
			menuItem124.OwnerDraw = true;
			menuItem124.Text = "Open with...";
			menuItem124.Click += new System.EventHandler(menuItem124_Click);
			// 
			// menuItem35
			// 
			menuEx1.SetImageIndex(menuItem35, 1);
			menuItem35.Index = 2;
			menuItem35.OwnerDraw = true;
			menuItem35.Text = "Open folder";
			menuItem35.Click += new System.EventHandler(menuItem35_Click);
			// 
			// menuItem84
			// 
			menuEx1.SetImageIndex(menuItem84, 1);
			menuItem84.Index = 3;
			menuItem84.OwnerDraw = true;
			menuItem84.Text = "Create shortcut";
			menuItem84.Click += new System.EventHandler(menuItem84_Click);
			// 
			// menuItem117
			// 
			menuEx1.SetImageIndex(menuItem117, 1);
			menuItem117.Index = 4;
			menuItem117.OwnerDraw = true;
			menuItem117.Text = "Rename";
			menuItem117.Click += new System.EventHandler(menuItem117_Click);
			// 
			// menuItem119
			// 
			menuEx1.SetImageIndex(menuItem119, 1);
			menuItem119.Index = 5;
			menuItem119.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem121,
				menuItem120,
				menuItem135,
				menuItem123,
				menuItem122});
			menuItem119.OwnerDraw = true;
			menuItem119.Text = "Clipboard";
			// 
			// menuItem121
			// 
			menuEx1.SetImageIndex(menuItem121, 1);
			menuItem121.Index = 0;
			menuItem121.OwnerDraw = true;
			menuItem121.Text = "Cut selected";
			menuItem121.Visible = false;
			menuItem121.Click += new System.EventHandler(menuItem121_Click);
			// 
			// menuItem120
			// 
			menuEx1.SetImageIndex(menuItem120, 1);
			menuItem120.Index = 1;
			menuItem120.OwnerDraw = true;
			menuItem120.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			menuItem120.Text = "Copy selected";
			menuItem120.Click += new System.EventHandler(menuItem120_Click);
			// 
			// menuItem135
			// 
			menuEx1.SetImageIndex(menuItem135, 1);
			menuItem135.Index = 2;
			menuItem135.OwnerDraw = true;
			menuItem135.Text = "-";
			// 
			// menuItem123
			// 
			menuEx1.SetImageIndex(menuItem123, 1);
			menuItem123.Index = 3;
			menuItem123.OwnerDraw = true;
			menuItem123.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			menuItem123.Text = "Copy full path(s)";
			menuItem123.Click += new System.EventHandler(menuItem123_Click);
			// 
			// menuItem122
			// 
			menuEx1.SetImageIndex(menuItem122, 1);
			menuItem122.Index = 4;
			menuItem122.OwnerDraw = true;
			menuItem122.Text = "Copy name(s)";
			menuItem122.Click += new System.EventHandler(menuItem122_Click);
			// 
			// menuItem33
			// 
			menuEx1.SetImageIndex(menuItem33, 1);
			menuItem33.Index = 6;
			menuItem33.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem72,
				menuItem73,
				menuItem74});
			menuItem33.OwnerDraw = true;
			menuItem33.Text = "Copy";
			// 
			// menuItem72
			// 
			menuEx1.SetImageIndex(menuItem72, 1);
			menuItem72.Index = 0;
			menuItem72.OwnerDraw = true;
			menuItem72.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
			menuItem72.Text = "Copy selected to...";
			menuItem72.Click += new System.EventHandler(menuItem72_Click);
			// 
			// menuItem73
			// 
			menuEx1.SetImageIndex(menuItem73, 1);
			menuItem73.Index = 1;
			menuItem73.OwnerDraw = true;
			menuItem73.Text = "Copy checked to...";
			menuItem73.Click += new System.EventHandler(menuItem73_Click);
			// 
			// menuItem74
			// 
			menuEx1.SetImageIndex(menuItem74, 1);
			menuItem74.Index = 2;
			menuItem74.OwnerDraw = true;
			menuItem74.Text = "Copy all to...";
			menuItem74.Click += new System.EventHandler(menuItem74_Click);
			// 
			// menuItem75
			// 
			menuEx1.SetImageIndex(menuItem75, 1);
			menuItem75.Index = 7;
			menuItem75.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem76,
				menuItem77,
				menuItem78});
			menuItem75.OwnerDraw = true;
			menuItem75.Text = "Move";
			// 
			// menuItem76
			// 
			menuEx1.SetImageIndex(menuItem76, 1);
			menuItem76.Index = 0;
			menuItem76.OwnerDraw = true;
			menuItem76.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftM;
			menuItem76.Text = "Move selected to...";
			menuItem76.Click += new System.EventHandler(menuItem76_Click);
			// 
			// menuItem77
			// 
			menuEx1.SetImageIndex(menuItem77, 1);
			menuItem77.Index = 1;
			menuItem77.OwnerDraw = true;
			menuItem77.Text = "Move checked to...";
			menuItem77.Click += new System.EventHandler(menuItem77_Click);
			// 
			// menuItem78
			// 
			menuEx1.SetImageIndex(menuItem78, 1);
			menuItem78.Index = 2;
			menuItem78.OwnerDraw = true;
			menuItem78.Text = "Move all to...";
			menuItem78.Click += new System.EventHandler(menuItem78_Click);
			// 
			// menuItem36
			// 
			menuEx1.SetImageIndex(menuItem36, 1);
			menuItem36.Index = 8;
			menuItem36.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem37,
				menuItem38,
				menuItem71});
			menuItem36.OwnerDraw = true;
			menuItem36.Text = "Delete from report";
			// 
			// menuItem37
			// 
			menuEx1.SetImageIndex(menuItem37, 1);
			menuItem37.Index = 0;
			menuItem37.OwnerDraw = true;
			menuItem37.Text = "Delete selected     Del";
			menuItem37.Click += new System.EventHandler(menuItem37_Click);
			// 
			// menuItem38
			// 
			menuEx1.SetImageIndex(menuItem38, 1);
			menuItem38.Index = 1;
			menuItem38.OwnerDraw = true;
			menuItem38.Text = "Delete checked     Ctrl+Del";
			menuItem38.Click += new System.EventHandler(menuItem38_Click);
			// 
			// menuItem71
			// 
			menuEx1.SetImageIndex(menuItem71, 1);
			menuItem71.Index = 2;
			menuItem71.OwnerDraw = true;
			menuItem71.Text = "Clear report";
			menuItem71.Click += new System.EventHandler(menuItem71_Click);
			// 
			// menuItem39
			// 
			menuEx1.SetImageIndex(menuItem39, 1);
			menuItem39.Index = 9;
			menuItem39.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem68,
				menuItem70,
				menuItem69});
			menuItem39.OwnerDraw = true;
			menuItem39.Text = "Delete physically";
			// 
			// menuItem68
			// 
			menuEx1.SetImageIndex(menuItem68, 1);
			menuItem68.Index = 0;
			menuItem68.OwnerDraw = true;
			menuItem68.Text = "Delete selected     Shift+Del";
			menuItem68.Click += new System.EventHandler(menuItem68_Click);
			// 
			// menuItem70
			// 
			menuEx1.SetImageIndex(menuItem70, 1);
			menuItem70.Index = 1;
			menuItem70.OwnerDraw = true;
			menuItem70.Text = "Delete checked     Ctrl+Shift+Del";
			menuItem70.Click += new System.EventHandler(menuItem70_Click);
			// 
			// menuItem69
			// 
			menuEx1.SetImageIndex(menuItem69, 1);
			menuItem69.Index = 2;
			menuItem69.OwnerDraw = true;
			menuItem69.Text = "Delete all";
			menuItem69.Click += new System.EventHandler(menuItem69_Click);
			// 
			// menuItem41
			// 
			menuEx1.SetImageIndex(menuItem41, 1);
			menuItem41.Index = 10;
			menuItem41.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem64,
				menuItem65,
				menuItem42,
				menuItem66});
			menuItem41.OwnerDraw = true;
			menuItem41.Text = "Uniq";
			menuItem41.Visible = false;
			// 
			// menuItem64
			// 
			menuEx1.SetImageIndex(menuItem64, 1);
			menuItem64.Index = 0;
			menuItem64.OwnerDraw = true;
			menuItem64.Text = "Uniq by name";
			// 
			// menuItem65
			// 
			menuEx1.SetImageIndex(menuItem65, 1);
			menuItem65.Index = 1;
			menuItem65.OwnerDraw = true;
			menuItem65.Text = "Uniq by name and size";
			// 
			// menuItem42
			// 
			menuEx1.SetImageIndex(menuItem42, 1);
			menuItem42.Index = 2;
			menuItem42.OwnerDraw = true;
			menuItem42.Text = "Uniq by name, size and time";
			// 
			// menuItem66
			// 
			menuEx1.SetImageIndex(menuItem66, 1);
			menuItem66.Index = 3;
			menuItem66.OwnerDraw = true;
			menuItem66.Text = "Uniq by MD5";
			// 
			// menuItem94
			// 
			menuEx1.SetImageIndex(menuItem94, 1);
			menuItem94.Index = 11;
			menuItem94.OwnerDraw = true;
			menuItem94.Text = "-";
			// 
			// menuItem134
			// 
			menuEx1.SetImageIndex(menuItem134, 1);
			menuItem134.Index = 12;
			menuItem134.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem136,
				menuItem137,
				menuItem138,
				menuItem139,
				menuItem140,
				menuItem141,
				menuItem142,
				menuItem143,
				menuItem144});
			menuItem134.OwnerDraw = true;
			menuItem134.Text = "View columns";
			// 
			// menuItem136
			// 
			menuItem136.Checked = true;
			menuEx1.SetImageIndex(menuItem136, 1);
			menuItem136.Index = 0;
			menuItem136.OwnerDraw = true;
			menuItem136.Text = "Name";
			menuItem136.Click += new System.EventHandler(menuItem136_Click);
			// 
			// menuItem137
			// 
			menuItem137.Checked = true;
			menuEx1.SetImageIndex(menuItem137, 1);
			menuItem137.Index = 1;
			menuItem137.OwnerDraw = true;
			menuItem137.Text = "Path";
			menuItem137.Click += new System.EventHandler(menuItem137_Click);
			// 
			// menuItem138
			// 
			menuItem138.Checked = true;
			menuEx1.SetImageIndex(menuItem138, 1);
			menuItem138.Index = 2;
			menuItem138.OwnerDraw = true;
			menuItem138.Text = "Size";
			menuItem138.Click += new System.EventHandler(menuItem138_Click);
			// 
			// menuItem139
			// 
			menuItem139.Checked = true;
			menuEx1.SetImageIndex(menuItem139, 1);
			menuItem139.Index = 3;
			menuItem139.OwnerDraw = true;
			menuItem139.Text = "Type";
			menuItem139.Click += new System.EventHandler(menuItem139_Click);
			// 
			// menuItem140
			// 
			menuItem140.Checked = true;
			menuEx1.SetImageIndex(menuItem140, 1);
			menuItem140.Index = 4;
			menuItem140.OwnerDraw = true;
			menuItem140.Text = "Created";
			menuItem140.Click += new System.EventHandler(menuItem140_Click);
			// 
			// menuItem141
			// 
			menuItem141.Checked = true;
			menuEx1.SetImageIndex(menuItem141, 1);
			menuItem141.Index = 5;
			menuItem141.OwnerDraw = true;
			menuItem141.Text = "Modified";
			menuItem141.Click += new System.EventHandler(menuItem141_Click);
			// 
			// menuItem142
			// 
			menuItem142.Checked = true;
			menuEx1.SetImageIndex(menuItem142, 1);
			menuItem142.Index = 6;
			menuItem142.OwnerDraw = true;
			menuItem142.Text = "Accessed";
			menuItem142.Click += new System.EventHandler(menuItem142_Click);
			// 
			// menuItem143
			// 
			menuItem143.Checked = true;
			menuEx1.SetImageIndex(menuItem143, 1);
			menuItem143.Index = 7;
			menuItem143.OwnerDraw = true;
			menuItem143.Text = "Description";
			menuItem143.Click += new System.EventHandler(menuItem143_Click);
			// 
			// menuItem144
			// 
			menuItem144.Checked = true;
			menuEx1.SetImageIndex(menuItem144, 1);
			menuItem144.Index = 8;
			menuItem144.OwnerDraw = true;
			menuItem144.Text = "Status";
			menuItem144.Click += new System.EventHandler(menuItem144_Click);
			// 
			// menuItem44
			// 
			menuEx1.SetImageIndex(menuItem44, 1);
			menuItem44.Index = 13;
			menuItem44.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem133,
				menuItem45,
				menuItem46,
				menuItem47,
				menuItem83,
				menuItem52,
				menuItem51,
				menuItem50,
				menuItem53,
				menuItem79});
			menuItem44.OwnerDraw = true;
			menuItem44.Text = "Arrange columns";
			// 
			// menuItem133
			// 
			menuItem133.Checked = true;
			menuEx1.SetImageIndex(menuItem133, 1);
			menuItem133.Index = 0;
			menuItem133.OwnerDraw = true;
			menuItem133.Text = "none";
			menuItem133.Click += new System.EventHandler(menuItem133_Click);
			// 
			// menuItem45
			// 
			menuEx1.SetImageIndex(menuItem45, 1);
			menuItem45.Index = 1;
			menuItem45.OwnerDraw = true;
			menuItem45.Text = "Name";
			menuItem45.Click += new System.EventHandler(menuItem45_Click);
			// 
			// menuItem46
			// 
			menuEx1.SetImageIndex(menuItem46, 1);
			menuItem46.Index = 2;
			menuItem46.OwnerDraw = true;
			menuItem46.Text = "Path";
			menuItem46.Click += new System.EventHandler(menuItem46_Click);
			// 
			// menuItem47
			// 
			menuEx1.SetImageIndex(menuItem47, 1);
			menuItem47.Index = 3;
			menuItem47.OwnerDraw = true;
			menuItem47.Text = "Size";
			menuItem47.Click += new System.EventHandler(menuItem47_Click);
			// 
			// menuItem83
			// 
			menuEx1.SetImageIndex(menuItem83, 1);
			menuItem83.Index = 4;
			menuItem83.OwnerDraw = true;
			menuItem83.Text = "Type";
			menuItem83.Click += new System.EventHandler(menuItem83_Click);
			// 
			// menuItem52
			// 
			menuEx1.SetImageIndex(menuItem52, 1);
			menuItem52.Index = 5;
			menuItem52.OwnerDraw = true;
			menuItem52.Text = "Created";
			menuItem52.Click += new System.EventHandler(menuItem52_Click);
			// 
			// menuItem51
			// 
			menuEx1.SetImageIndex(menuItem51, 1);
			menuItem51.Index = 6;
			menuItem51.OwnerDraw = true;
			menuItem51.Text = "Modified";
			menuItem51.Click += new System.EventHandler(menuItem51_Click);
			// 
			// menuItem50
			// 
			menuEx1.SetImageIndex(menuItem50, 1);
			menuItem50.Index = 7;
			menuItem50.OwnerDraw = true;
			menuItem50.Text = "Accessed";
			menuItem50.Click += new System.EventHandler(menuItem50_Click);
			// 
			// menuItem53
			// 
			menuEx1.SetImageIndex(menuItem53, 1);
			menuItem53.Index = 8;
			menuItem53.OwnerDraw = true;
			menuItem53.Text = "Description";
			menuItem53.Click += new System.EventHandler(menuItem53_Click);
			// 
			// menuItem79
			// 
			menuEx1.SetImageIndex(menuItem79, 1);
			menuItem79.Index = 9;
			menuItem79.OwnerDraw = true;
			menuItem79.Text = "Status";
			menuItem79.Click += new System.EventHandler(menuItem79_Click);
			// 
			// menuItem81
			// 
			menuEx1.SetImageIndex(menuItem81, 1);
			menuItem81.Index = 14;
			menuItem81.OwnerDraw = true;
			menuItem81.Text = "-";
			// 
			// menuItem28
			// 
			menuEx1.SetImageIndex(menuItem28, 1);
			menuItem28.Index = 15;
			menuItem28.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem91,
				menuItem92,
				menuItem93,
				menuItem22});
			menuItem28.OwnerDraw = true;
			menuItem28.Text = "Select";
			// 
			// menuItem91
			// 
			menuEx1.SetImageIndex(menuItem91, 1);
			menuItem91.Index = 0;
			menuItem91.OwnerDraw = true;
			menuItem91.Text = "Select all";
			menuItem91.Click += new System.EventHandler(menuItem91_Click);
			// 
			// menuItem92
			// 
			menuEx1.SetImageIndex(menuItem92, 1);
			menuItem92.Index = 1;
			menuItem92.OwnerDraw = true;
			menuItem92.Text = "Select none";
			menuItem92.Click += new System.EventHandler(menuItem92_Click);
			// 
			// menuItem93
			// 
			menuEx1.SetImageIndex(menuItem93, 1);
			menuItem93.Index = 2;
			menuItem93.OwnerDraw = true;
			menuItem93.Text = "Invert selection";
			menuItem93.Click += new System.EventHandler(menuItem93_Click);
			// 
			// menuItem22
			// 
			menuEx1.SetImageIndex(menuItem22, 1);
			menuItem22.Index = 3;
			menuItem22.OwnerDraw = true;
			menuItem22.Text = "Select by mask";
			menuItem22.Click += new System.EventHandler(menuItem22_Click);
			// 
			// menuItem86
			// 
			menuEx1.SetImageIndex(menuItem86, 1);
			menuItem86.Index = 16;
			menuItem86.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem87,
				menuItem88,
				menuItem89,
				menuItem145,
				menuItem146});
			menuItem86.OwnerDraw = true;
			menuItem86.Text = "Check";
			// 
			// menuItem87
			// 
			menuEx1.SetImageIndex(menuItem87, 1);
			menuItem87.Index = 0;
			menuItem87.OwnerDraw = true;
			menuItem87.Text = "Check all";
			menuItem87.Click += new System.EventHandler(menuItem87_Click);
			// 
			// menuItem88
			// 
			menuEx1.SetImageIndex(menuItem88, 1);
			menuItem88.Index = 1;
			menuItem88.OwnerDraw = true;
			menuItem88.Text = "Check none";
			menuItem88.Click += new System.EventHandler(menuItem88_Click);
			// 
			// menuItem89
			// 
			menuEx1.SetImageIndex(menuItem89, 1);
			menuItem89.Index = 2;
			menuItem89.OwnerDraw = true;
			menuItem89.Text = "Invert checked";
			menuItem89.Click += new System.EventHandler(menuItem89_Click);
			// 
			// menuItem145
			// 
			menuEx1.SetImageIndex(menuItem145, 1);
			menuItem145.Index = 3;
			menuItem145.OwnerDraw = true;
			menuItem145.Text = "Find && check invalid items";
			menuItem145.Visible = false;
			menuItem145.Click += new System.EventHandler(menuItem145_Click);
			// 
			// menuItem146
			// 
			menuEx1.SetImageIndex(menuItem146, 1);
			menuItem146.Index = 4;
			menuItem146.OwnerDraw = true;
			menuItem146.Text = "Check by mask";
			menuItem146.Click += new System.EventHandler(menuItem146_Click);
			// 
			// menuItem25
			// 
			menuEx1.SetImageIndex(menuItem25, 1);
			menuItem25.Index = 17;
			menuItem25.OwnerDraw = true;
			menuItem25.Text = "-";
			// 
			// menuItem48
			// 
			menuEx1.SetImageIndex(menuItem48, 1);
			menuItem48.Index = 18;
			menuItem48.OwnerDraw = true;
			menuItem48.Text = "Edit Description";
			menuItem48.Click += new System.EventHandler(menuItem48_Click);
			// 
			// menuItem13
			// 
			menuEx1.SetImageIndex(menuItem13, 1);
			menuItem13.Index = 19;
			menuItem13.OwnerDraw = true;
			menuItem13.Text = "Edit Status";
			menuItem13.Click += new System.EventHandler(menuItem13_Click);
			// 
			// menuItem34
			// 
			menuEx1.SetImageIndex(menuItem34, 1);
			menuItem34.Index = 20;
			menuItem34.OwnerDraw = true;
			menuItem34.Text = "-";
			// 
			// menuItem82
			// 
			menuEx1.SetImageIndex(menuItem82, 1);
			menuItem82.Index = 21;
			menuItem82.OwnerDraw = true;
			menuItem82.Text = "Properties";
			menuItem82.Click += new System.EventHandler(menuItem82_Click);
			// 
			// mainMenu1
			// 
			mainMenu1.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem1,
				menuItem17,
				menuItem3,
				menuItem109,
				menuItem4,
				menuItem5});
			// 
			// menuItem1
			// 
			menuEx1.SetImageIndex(menuItem1, 1);
			menuItem1.Index = 0;
			menuItem1.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem8,
				menuItem103,
				menuItem104,
				menuItem105,
				menuItem61,
				menuItem106,
				menuItem113,
				menuItem85,
				menuItem7,
				menuItem9,
				menuItem6,
				menuItem10,
				menuItem2});
			menuItem1.OwnerDraw = true;
			menuItem1.Text = "File";
			// 
			// menuItem8
			// 
			menuEx1.SetImageIndex(menuItem8, 5);
			menuItem8.Index = 0;
			menuItem8.OwnerDraw = true;
			menuItem8.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			menuItem8.Text = "New project...";
			menuItem8.Click += new System.EventHandler(menuItem8_Click);
			menuItem8.Select += new System.EventHandler(menuItem8_Select);
			// 
			// menuItem103
			// 
			menuEx1.SetImageIndex(menuItem103, 11);
			menuItem103.Index = 1;
			menuItem103.OwnerDraw = true;
			menuItem103.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			menuItem103.Text = "Open project...";
			menuItem103.Click += new System.EventHandler(menuItem103_Click);
			menuItem103.Select += new System.EventHandler(menuItem103_Select);
			// 
			// menuItem104
			// 
			menuEx1.SetImageIndex(menuItem104, 12);
			menuItem104.Index = 2;
			menuItem104.OwnerDraw = true;
			menuItem104.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			menuItem104.Text = "Save project";
			menuItem104.Click += new System.EventHandler(menuItem104_Click);
			menuItem104.Select += new System.EventHandler(menuItem104_Select);
			// 
			// menuItem105
			// 
			menuEx1.SetImageIndex(menuItem105, 13);
			menuItem105.Index = 3;
			menuItem105.OwnerDraw = true;
			menuItem105.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
			menuItem105.Text = "Save project as...";
			menuItem105.Click += new System.EventHandler(menuItem105_Click);
			menuItem105.Select += new System.EventHandler(menuItem105_Select);
			// 
			// menuItem61
			// 
			menuEx1.SetImageIndex(menuItem61, 1);
			menuItem61.Index = 4;
			menuItem61.OwnerDraw = true;
			menuItem61.Text = "Save project copy as...";
			menuItem61.Click += new System.EventHandler(menuItem61_Click);
			menuItem61.Select += new System.EventHandler(menuItem61_Select);
			// 
			// menuItem106
			// 
			menuEx1.SetImageIndex(menuItem106, 1);
			menuItem106.Index = 5;
			menuItem106.OwnerDraw = true;
			menuItem106.Text = "-";
			// 
			// menuItem113
			// 
			menuEx1.SetImageIndex(menuItem113, 1);
			menuItem113.Index = 6;
			menuItem113.OwnerDraw = true;
			menuItem113.Text = "Set current settings as default";
			menuItem113.Click += new System.EventHandler(menuItem113_Click);
			menuItem113.Select += new System.EventHandler(menuItem113_Select);
			// 
			// menuItem85
			// 
			menuEx1.SetImageIndex(menuItem85, 1);
			menuItem85.Index = 7;
			menuItem85.OwnerDraw = true;
			menuItem85.Text = "-";
			// 
			// menuItem7
			// 
			menuEx1.SetImageIndex(menuItem7, 1);
			menuItem7.Index = 8;
			menuItem7.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem97,
				menuItem99});
			menuItem7.OwnerDraw = true;
			menuItem7.Text = "Search parameters";
			menuItem7.Select += new System.EventHandler(menuItem7_Select);
			// 
			// menuItem97
			// 
			menuEx1.SetImageIndex(menuItem97, 6);
			menuItem97.Index = 0;
			menuItem97.OwnerDraw = true;
			menuItem97.Text = "Load...";
			menuItem97.Click += new System.EventHandler(menuItem97_Click);
			menuItem97.Select += new System.EventHandler(menuItem97_Select);
			// 
			// menuItem99
			// 
			menuEx1.SetImageIndex(menuItem99, 8);
			menuItem99.Index = 1;
			menuItem99.OwnerDraw = true;
			menuItem99.Text = "Save as...";
			menuItem99.Click += new System.EventHandler(menuItem99_Click);
			menuItem99.Select += new System.EventHandler(menuItem99_Select);
			// 
			// menuItem9
			// 
			menuEx1.SetImageIndex(menuItem9, 1);
			menuItem9.Index = 9;
			menuItem9.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem100,
				menuItem102});
			menuItem9.OwnerDraw = true;
			menuItem9.Text = "Network view selection";
			menuItem9.Click += new System.EventHandler(menuItem9_Click);
			menuItem9.Select += new System.EventHandler(menuItem9_Select);
			// 
			// menuItem100
			// 
			menuEx1.SetImageIndex(menuItem100, 6);
			menuItem100.Index = 0;
			menuItem100.OwnerDraw = true;
			menuItem100.Text = "Load...";
			menuItem100.Click += new System.EventHandler(menuItem100_Click);
			menuItem100.Select += new System.EventHandler(menuItem100_Select);
			// 
			// menuItem102
			// 
			menuEx1.SetImageIndex(menuItem102, 8);
			menuItem102.Index = 1;
			menuItem102.OwnerDraw = true;
			menuItem102.Text = "Save as...";
			menuItem102.Click += new System.EventHandler(menuItem102_Click);
			menuItem102.Select += new System.EventHandler(menuItem102_Select);
			// 
			// menuItem6
			// 
			menuEx1.SetImageIndex(menuItem6, 1);
			menuItem6.Index = 10;
			menuItem6.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem26,
				menuItem95,
				menuItem96,
				menuItem16,
				menuItem24,
				menuItem27,
				menuItem40});
			menuItem6.OwnerDraw = true;
			menuItem6.Text = "Report";
			menuItem6.Select += new System.EventHandler(menuItem6_Select);
			// 
			// menuItem26
			// 
			menuEx1.SetImageIndex(menuItem26, 6);
			menuItem26.Index = 0;
			menuItem26.OwnerDraw = true;
			menuItem26.Text = "Load...";
			menuItem26.Click += new System.EventHandler(menuItem26_Click);
			menuItem26.Select += new System.EventHandler(menuItem26_Select);
			// 
			// menuItem95
			// 
			menuEx1.SetImageIndex(menuItem95, 8);
			menuItem95.Index = 1;
			menuItem95.OwnerDraw = true;
			menuItem95.Text = "Save as...";
			menuItem95.Click += new System.EventHandler(menuItem95_Click);
			menuItem95.Select += new System.EventHandler(menuItem95_Select);
			// 
			// menuItem96
			// 
			menuEx1.SetImageIndex(menuItem96, 1);
			menuItem96.Index = 2;
			menuItem96.OwnerDraw = true;
			menuItem96.Text = "Export to...";
			menuItem96.Click += new System.EventHandler(menuItem96_Click);
			menuItem96.Select += new System.EventHandler(menuItem96_Select);
			// 
			// menuItem16
			// 
			menuEx1.SetImageIndex(menuItem16, 1);
			menuItem16.Index = 3;
			menuItem16.OwnerDraw = true;
			menuItem16.Text = "-";
			// 
			// menuItem24
			// 
			menuEx1.SetImageIndex(menuItem24, 1);
			menuItem24.Index = 4;
			menuItem24.OwnerDraw = true;
			menuItem24.Text = "Page setup";
			menuItem24.Click += new System.EventHandler(menuItem24_Click);
			// 
			// menuItem27
			// 
			menuEx1.SetImageIndex(menuItem27, 1);
			menuItem27.Index = 5;
			menuItem27.OwnerDraw = true;
			menuItem27.Text = "Print preview";
			menuItem27.Click += new System.EventHandler(menuItem27_Click);
			// 
			// menuItem40
			// 
			menuEx1.SetImageIndex(menuItem40, 1);
			menuItem40.Index = 6;
			menuItem40.OwnerDraw = true;
			menuItem40.Text = "Print";
			menuItem40.Click += new System.EventHandler(menuItem40_Click);
			// 
			// menuItem10
			// 
			menuEx1.SetImageIndex(menuItem10, 1);
			menuItem10.Index = 11;
			menuItem10.OwnerDraw = true;
			menuItem10.Text = "-";
			// 
			// menuItem2
			// 
			menuEx1.SetImageIndex(menuItem2, 1);
			menuItem2.Index = 12;
			menuItem2.OwnerDraw = true;
			menuItem2.Text = "Exit";
			menuItem2.Click += new System.EventHandler(menuItem2_Click);
			menuItem2.Select += new System.EventHandler(menuItem2_Select);
			// 
			// menuItem17
			// 
			menuEx1.SetImageIndex(menuItem17, 1);
			menuItem17.Index = 1;
			menuItem17.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem18,
				menuItem107,
				menuItem21,
				menuItem90,
				menuItem147,
				menuItem148,
				menuItem20,
				menuItem23});
			menuItem17.OwnerDraw = true;
			menuItem17.Text = "View";
			// 
			// menuItem18
			// 
			menuEx1.SetImageIndex(menuItem18, 1);
			menuItem18.Index = 0;
			menuItem18.OwnerDraw = true;
			menuItem18.Text = "Minimize to tray";
			menuItem18.Visible = false;
			menuItem18.Click += new System.EventHandler(menuItem18_Click);
			// 
			// menuItem107
			// 
			menuItem107.Checked = true;
			menuEx1.SetImageIndex(menuItem107, 1);
			menuItem107.Index = 1;
			menuItem107.OwnerDraw = true;
			menuItem107.Text = "Show status bar";
			menuItem107.Click += new System.EventHandler(menuItem107_Click);
			menuItem107.Select += new System.EventHandler(menuItem107_Select);
			// 
			// menuItem21
			// 
			menuItem21.Checked = true;
			menuEx1.SetImageIndex(menuItem21, 1);
			menuItem21.Index = 2;
			menuItem21.OwnerDraw = true;
			menuItem21.Text = "Show progress";
			menuItem21.Click += new System.EventHandler(menuItem21_Click);
			menuItem21.Select += new System.EventHandler(menuItem21_Select);
			// 
			// menuItem90
			// 
			menuItem90.Checked = true;
			menuEx1.SetImageIndex(menuItem90, 1);
			menuItem90.Index = 3;
			menuItem90.OwnerDraw = true;
			menuItem90.Text = "Show toolbar";
			menuItem90.Click += new System.EventHandler(menuItem90_Click_1);
			menuItem90.Select += new System.EventHandler(menuItem90_Select);
			// 
			// menuItem147
			// 
			menuEx1.SetImageIndex(menuItem147, 1);
			menuItem147.Index = 4;
			menuItem147.OwnerDraw = true;
			menuItem147.Text = "-";
			// 
			// menuItem148
			// 
			menuEx1.SetImageIndex(menuItem148, 1);
			menuItem148.Index = 5;
			menuItem148.OwnerDraw = true;
			menuItem148.Text = "Reset settings";
			menuItem148.Click += new System.EventHandler(menuItem148_Click);
			menuItem148.Select += new System.EventHandler(menuItem148_Select);
			// 
			// menuItem20
			// 
			menuEx1.SetImageIndex(menuItem20, 1);
			menuItem20.Index = 6;
			menuItem20.OwnerDraw = true;
			menuItem20.Text = "-";
			// 
			// menuItem23
			// 
			menuEx1.SetImageIndex(menuItem23, 9);
			menuItem23.Index = 7;
			menuItem23.OwnerDraw = true;
			menuItem23.Text = "Options";
			menuItem23.Click += new System.EventHandler(menuItem23_Click);
			menuItem23.Select += new System.EventHandler(menuItem23_Select);
			// 
			// menuItem3
			// 
			menuEx1.SetImageIndex(menuItem3, 1);
			menuItem3.Index = 2;
			menuItem3.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem11,
				menuItem55,
				menuItem56,
				menuItem12});
			menuItem3.OwnerDraw = true;
			menuItem3.Text = "Search";
			// 
			// menuItem11
			// 
			menuEx1.SetImageIndex(menuItem11, 0);
			menuItem11.Index = 0;
			menuItem11.OwnerDraw = true;
			menuItem11.Text = "Start search";
			menuItem11.Click += new System.EventHandler(menuItem11_Click);
			menuItem11.Select += new System.EventHandler(menuItem11_Select);
			// 
			// menuItem55
			// 
			menuItem55.Enabled = false;
			menuEx1.SetImageIndex(menuItem55, 2);
			menuItem55.Index = 1;
			menuItem55.OwnerDraw = true;
			menuItem55.Text = "Pause search";
			menuItem55.Click += new System.EventHandler(menuItem55_Click);
			menuItem55.Select += new System.EventHandler(menuItem55_Select);
			// 
			// menuItem56
			// 
			menuItem56.Enabled = false;
			menuEx1.SetImageIndex(menuItem56, 3);
			menuItem56.Index = 2;
			menuItem56.OwnerDraw = true;
			menuItem56.Text = "Stop search";
			menuItem56.Click += new System.EventHandler(menuItem56_Click);
			menuItem56.Select += new System.EventHandler(menuItem56_Select);
			// 
			// menuItem12
			// 
			menuEx1.SetImageIndex(menuItem12, 4);
			menuItem12.Index = 3;
			menuItem12.OwnerDraw = true;
			menuItem12.Text = "Schedule search";
			menuItem12.Click += new System.EventHandler(menuItem12_Click);
			menuItem12.Select += new System.EventHandler(menuItem12_Select);
			// 
			// menuItem109
			// 
			menuEx1.SetImageIndex(menuItem109, 1);
			menuItem109.Index = 3;
			menuItem109.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem110,
				menuItem111,
				menuItem118,
				menuItem125,
				menuItem126,
				menuItem116});
			menuItem109.OwnerDraw = true;
			menuItem109.Text = "Report";
			// 
			// menuItem110
			// 
			menuEx1.SetImageIndex(menuItem110, 1);
			menuItem110.Index = 0;
			menuItem110.OwnerDraw = true;
			menuItem110.Text = "Edit name and description";
			menuItem110.Click += new System.EventHandler(menuItem110_Click);
			menuItem110.Select += new System.EventHandler(menuItem110_Select);
			// 
			// menuItem111
			// 
			menuEx1.SetImageIndex(menuItem111, 1);
			menuItem111.Index = 1;
			menuItem111.OwnerDraw = true;
			menuItem111.Text = "-";
			// 
			// menuItem118
			// 
			menuEx1.SetImageIndex(menuItem118, 10);
			menuItem118.Index = 2;
			menuItem118.OwnerDraw = true;
			menuItem118.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			menuItem118.Text = "Find in report";
			menuItem118.Click += new System.EventHandler(menuItem118_Click);
			menuItem118.Select += new System.EventHandler(menuItem118_Select);
			// 
			// menuItem125
			// 
			menuEx1.SetImageIndex(menuItem125, 1);
			menuItem125.Index = 3;
			menuItem125.OwnerDraw = true;
			menuItem125.Shortcut = System.Windows.Forms.Shortcut.F3;
			menuItem125.Text = "Find next";
			menuItem125.Visible = false;
			// 
			// menuItem126
			// 
			menuEx1.SetImageIndex(menuItem126, 1);
			menuItem126.Index = 4;
			menuItem126.OwnerDraw = true;
			menuItem126.Text = "-";
			// 
			// menuItem116
			// 
			menuEx1.SetImageIndex(menuItem116, 1);
			menuItem116.Index = 5;
			menuItem116.OwnerDraw = true;
			menuItem116.Text = "Edit";
			// 
			// menuItem4
			// 
			menuEx1.SetImageIndex(menuItem4, 1);
			menuItem4.Index = 4;
			menuItem4.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem14});
			menuItem4.OwnerDraw = true;
			menuItem4.Text = "Tools";
			menuItem4.Visible = false;
			// 
			// menuItem14
			// 
			menuEx1.SetImageIndex(menuItem14, 4);
			menuItem14.Index = 0;
			menuItem14.OwnerDraw = true;
			menuItem14.Text = "Scheduler";
			menuItem14.Select += new System.EventHandler(menuItem14_Select);
			// 
			// menuItem5
			// 
			menuEx1.SetImageIndex(menuItem5, 1);
			menuItem5.Index = 5;
			menuItem5.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem29,
				menuItem129,
				menuItem130,
				menuItem108,
				menuItem31,
				menuItem132,
				menuItem131,
				menuItem15,
				menuItem19,
				menuItem30});
			menuItem5.OwnerDraw = true;
			menuItem5.Text = "Help";
			// 
			// menuItem29
			// 
			menuEx1.SetImageIndex(menuItem29, 14);
			menuItem29.Index = 0;
			menuItem29.OwnerDraw = true;
			menuItem29.Shortcut = System.Windows.Forms.Shortcut.F1;
			menuItem29.Text = "Help";
			menuItem29.Click += new System.EventHandler(menuItem29_Click);
			menuItem29.Select += new System.EventHandler(menuItem29_Select);
			// 
			// menuItem129
			// 
			menuEx1.SetImageIndex(menuItem129, 1);
			menuItem129.Index = 1;
			menuItem129.OwnerDraw = true;
			menuItem129.Text = "-";
			// 
			// menuItem130
			// 
			menuEx1.SetImageIndex(menuItem130, 15);
			menuItem130.Index = 2;
			menuItem130.OwnerDraw = true;
			menuItem130.Text = "Order online";
			menuItem130.Click += new System.EventHandler(menuItem130_Click);
			menuItem130.Select += new System.EventHandler(menuItem130_Select);
			// 
			// menuItem108
			// 
			menuEx1.SetImageIndex(menuItem108, 16);
			menuItem108.Index = 3;
			menuItem108.OwnerDraw = true;
			menuItem108.Text = "Enter key";
			menuItem108.Click += new System.EventHandler(menuItem108_Click);
			menuItem108.Select += new System.EventHandler(menuItem108_Select);
			// 
			// menuItem31
			// 
			menuEx1.SetImageIndex(menuItem31, 1);
			menuItem31.Index = 4;
			menuItem31.OwnerDraw = true;
			menuItem31.Text = "-";
			// 
			// menuItem132
			// 
			menuEx1.SetImageIndex(menuItem132, 17);
			menuItem132.Index = 5;
			menuItem132.OwnerDraw = true;
			menuItem132.Text = "Program's website";
			menuItem132.Click += new System.EventHandler(menuItem132_Click);
			menuItem132.Select += new System.EventHandler(menuItem132_Select);
			// 
			// menuItem131
			// 
			menuEx1.SetImageIndex(menuItem131, 18);
			menuItem131.Index = 6;
			menuItem131.OwnerDraw = true;
			menuItem131.Text = "Support";
			menuItem131.Click += new System.EventHandler(menuItem131_Click);
			menuItem131.Select += new System.EventHandler(menuItem131_Select);
			// 
			// menuItem15
			// 
			menuEx1.SetImageIndex(menuItem15, 1);
			menuItem15.Index = 7;
			menuItem15.OwnerDraw = true;
			menuItem15.Text = "Check for updates";
			menuItem15.Click += new System.EventHandler(menuItem15_Click);
			menuItem15.Select += new System.EventHandler(menuItem15_Select);
			// 
			// menuItem19
			// 
			menuEx1.SetImageIndex(menuItem19, 1);
			menuItem19.Index = 8;
			menuItem19.OwnerDraw = true;
			menuItem19.Text = "-";
			// 
			// menuItem30
			// 
			menuEx1.SetImageIndex(menuItem30, 19);
			menuItem30.Index = 9;
			menuItem30.OwnerDraw = true;
			menuItem30.Text = "About";
			menuItem30.Click += new System.EventHandler(menuItem30_Click);
			menuItem30.Select += new System.EventHandler(menuItem30_Select);
			// 
			// statusBar1
			// 
			statusBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			statusBar1.Location = new System.Drawing.Point(0, 552);
			statusBar1.Name = "statusBar1";
			statusBar1.Size = new System.Drawing.Size(904, 16);
			statusBar1.TabIndex = 1;
			statusBar1.Text = "OK";
			statusBar1.Click += new System.EventHandler(statusBar1_Click);
			// 
			// toolTip1
			// 
			toolTip1.AutoPopDelay = 50000;
			toolTip1.InitialDelay = 500;
			toolTip1.ReshowDelay = 100;
			toolTip1.ShowAlways = true;
			// 
			// linkLabel13
			// 
			linkLabel13.AutoSize = true;
			linkLabel13.BackColor = System.Drawing.Color.Transparent;
			linkLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			linkLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel13.LinkArea = new System.Windows.Forms.LinkArea(1, 1);
			linkLabel13.Location = new System.Drawing.Point(200, 40);
			linkLabel13.Name = "linkLabel13";
			linkLabel13.Size = new System.Drawing.Size(18, 16);
			linkLabel13.TabIndex = 64;
			linkLabel13.TabStop = true;
			linkLabel13.Text = "(?)";
			toolTip1.SetToolTip(linkLabel13, "AAA");
			// 
			// linkLabel12
			// 
			linkLabel12.AutoSize = true;
			linkLabel12.BackColor = System.Drawing.Color.Transparent;
			linkLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			linkLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel12.LinkArea = new System.Windows.Forms.LinkArea(1, 1);
			linkLabel12.Location = new System.Drawing.Point(200, 112);
			linkLabel12.Name = "linkLabel12";
			linkLabel12.Size = new System.Drawing.Size(18, 16);
			linkLabel12.TabIndex = 57;
			linkLabel12.TabStop = true;
			linkLabel12.Text = "(?)";
			toolTip1.SetToolTip(linkLabel12, "AAA");
			// 
			// linkLabel7
			// 
			linkLabel7.AutoSize = true;
			linkLabel7.BackColor = System.Drawing.Color.Transparent;
			linkLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			linkLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel7.LinkArea = new System.Windows.Forms.LinkArea(1, 1);
			linkLabel7.Location = new System.Drawing.Point(176, 98);
			linkLabel7.Name = "linkLabel7";
			linkLabel7.Size = new System.Drawing.Size(18, 16);
			linkLabel7.TabIndex = 50;
			linkLabel7.TabStop = true;
			linkLabel7.Text = "(?)";
			toolTip1.SetToolTip(linkLabel7, "AAA");
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = System.Drawing.Color.Transparent;
			label3.ForeColor = System.Drawing.Color.DarkBlue;
			label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label3.Location = new System.Drawing.Point(8, 48);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(114, 17);
			label3.TabIndex = 5;
			label3.Text = "matching the mask";
			toolTip1.SetToolTip(label3, "This is the standard file mask");
			// 
			// linkLabel14
			// 
			linkLabel14.AutoSize = true;
			linkLabel14.BackColor = System.Drawing.Color.Transparent;
			linkLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			linkLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel14.LinkArea = new System.Windows.Forms.LinkArea(1, 1);
			linkLabel14.Location = new System.Drawing.Point(200, 184);
			linkLabel14.Name = "linkLabel14";
			linkLabel14.Size = new System.Drawing.Size(18, 16);
			linkLabel14.TabIndex = 69;
			linkLabel14.TabStop = true;
			linkLabel14.Text = "(?)";
			toolTip1.SetToolTip(linkLabel14, "AAA");
			// 
			// comboBox10
			// 
			comboBox10.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox10.ItemHeight = 13;
			comboBox10.Items.AddRange(new object[] {"overwrite", "append to"});
			comboBox10.Location = new System.Drawing.Point(112, 61);
			comboBox10.Name = "comboBox10";
			comboBox10.Size = new System.Drawing.Size(96, 21);
			comboBox10.TabIndex = 15;
			comboBox10.Text = "overwrite";
			toolTip1.SetToolTip(comboBox10, "Overwrite or append to the existing results");
			// 
			// checkBox4
			// 
			checkBox4.BackColor = System.Drawing.Color.Transparent;
			checkBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox4.Location = new System.Drawing.Point(8, 88);
			checkBox4.Name = "checkBox4";
			checkBox4.Size = new System.Drawing.Size(200, 32);
			checkBox4.TabIndex = 16;
			checkBox4.Text = "Notify when search is finished";
			toolTip1.SetToolTip(checkBox4, "Shows message box when search is finished");
			// 
			// linkLabel17
			// 
			linkLabel17.AutoSize = true;
			linkLabel17.BackColor = System.Drawing.Color.Transparent;
			linkLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			linkLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel17.LinkArea = new System.Windows.Forms.LinkArea(1, 1);
			linkLabel17.Location = new System.Drawing.Point(200, 248);
			linkLabel17.Name = "linkLabel17";
			linkLabel17.Size = new System.Drawing.Size(18, 16);
			linkLabel17.TabIndex = 70;
			linkLabel17.TabStop = true;
			linkLabel17.Text = "(?)";
			toolTip1.SetToolTip(linkLabel17, "AAA");
			// 
			// button1
			// 
			button1.BackColor = System.Drawing.SystemColors.Control;
			button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			button1.Location = new System.Drawing.Point(184, 128);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(25, 25);
			button1.TabIndex = 6;
			toolTip1.SetToolTip(button1, "Start search and go to Reports");
			button1.Click += new System.EventHandler(button1_Click);
			// 
			// button12
			// 
			button12.BackColor = System.Drawing.SystemColors.Control;
			button12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			button12.ForeColor = System.Drawing.Color.DarkBlue;
			button12.Image = ((System.Drawing.Image)(resources.GetObject("button12.Image")));
			button12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			button12.Location = new System.Drawing.Point(152, 128);
			button12.Name = "button12";
			button12.Size = new System.Drawing.Size(25, 25);
			button12.TabIndex = 5;
			toolTip1.SetToolTip(button12, "Go to Network view");
			button12.Click += new System.EventHandler(button12_Click);
			// 
			// label24
			// 
			label24.Dock = System.Windows.Forms.DockStyle.Fill;
			label24.ForeColor = System.Drawing.Color.Maroon;
			label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label24.Location = new System.Drawing.Point(0, 0);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(872, 16);
			label24.TabIndex = 4;
			toolTip1.SetToolTip(label24, "Click to edit report name and description");
			label24.Click += new System.EventHandler(menuItem110_Click);
			// 
			// button28
			// 
			button28.ContextMenu = contextMenu3;
			button28.Dock = System.Windows.Forms.DockStyle.Right;
			button28.FlatStyle = System.Windows.Forms.FlatStyle.System;
			button28.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			button28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			button28.Location = new System.Drawing.Point(872, 0);
			button28.Name = "button28";
			button28.Size = new System.Drawing.Size(16, 16);
			button28.TabIndex = 52;
			button28.Text = "x";
			toolTip1.SetToolTip(button28, "Clear the report");
			button28.Click += new System.EventHandler(button28_Click);
			// 
			// contextMenu3
			// 
			contextMenu3.MenuItems.AddRange(
				new System.Windows.Forms.MenuItem[] {menuItem49,
				menuItem54,
				menuItem114,
				menuItem115,
				menuItem127,
				menuItem128,
				menuItem60,
				menuItem62,
				menuItem67,
				menuItem112,
				menuItem101,
				menuItem98,
				menuItem59});
			contextMenu3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			// 
			// menuItem49
			// 
			menuItem49.DefaultItem = true;
			menuEx1.SetImageIndex(menuItem49, 2);
			menuItem49.Index = 0;
			menuItem49.OwnerDraw = true;
			menuItem49.Text = "Show/Hide";
			menuItem49.Click += new System.EventHandler(menuItem49_Click);
			// 
			// menuItem54
			// 
			menuEx1.SetImageIndex(menuItem54, 2);
			menuItem54.Index = 1;
			menuItem54.OwnerDraw = true;
			menuItem54.Text = "-";
			// 
			// menuItem114
			// 
			menuEx1.SetImageIndex(menuItem114, 2);
			menuItem114.Index = 2;
			menuItem114.OwnerDraw = true;
			menuItem114.Text = "Search parameters";
			// 
			// menuItem115
			// 
			menuEx1.SetImageIndex(menuItem115, 2);
			menuItem115.Index = 3;
			menuItem115.OwnerDraw = true;
			menuItem115.Text = "Network view";
			// 
			// menuItem127
			// 
			menuEx1.SetImageIndex(menuItem127, 2);
			menuItem127.Index = 4;
			menuItem127.OwnerDraw = true;
			menuItem127.Text = "Results";
			// 
			// menuItem128
			// 
			menuEx1.SetImageIndex(menuItem128, 2);
			menuItem128.Index = 5;
			menuItem128.OwnerDraw = true;
			menuItem128.Text = "-";
			// 
			// menuItem60
			// 
			menuEx1.SetImageIndex(menuItem60, 2);
			menuItem60.Index = 6;
			menuItem60.OwnerDraw = true;
			menuItem60.Text = "Start search";
			// 
			// menuItem62
			// 
			menuEx1.SetImageIndex(menuItem62, 2);
			menuItem62.Index = 7;
			menuItem62.OwnerDraw = true;
			menuItem62.Text = "Pause search";
			// 
			// menuItem67
			// 
			menuEx1.SetImageIndex(menuItem67, 2);
			menuItem67.Index = 8;
			menuItem67.OwnerDraw = true;
			menuItem67.Text = "Stop search";
			// 
			// menuItem112
			// 
			menuEx1.SetImageIndex(menuItem112, 2);
			menuItem112.Index = 9;
			menuItem112.OwnerDraw = true;
			menuItem112.Text = "-";
			// 
			// menuItem101
			// 
			menuEx1.SetImageIndex(menuItem101, 2);
			menuItem101.Index = 10;
			menuItem101.OwnerDraw = true;
			menuItem101.Text = "Reset view";
			// 
			// menuItem98
			// 
			menuEx1.SetImageIndex(menuItem98, 2);
			menuItem98.Index = 11;
			menuItem98.OwnerDraw = true;
			menuItem98.Text = "-";
			// 
			// menuItem59
			// 
			menuEx1.SetImageIndex(menuItem59, 2);
			menuItem59.Index = 12;
			menuItem59.OwnerDraw = true;
			menuItem59.Text = "Exit";
			menuItem59.Click += new System.EventHandler(menuItem59_Click);
			// 
			// linkLabel1
			// 
			linkLabel1.AutoSize = true;
			linkLabel1.BackColor = System.Drawing.Color.Transparent;
			linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			linkLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(0, 1);
			linkLabel1.Location = new System.Drawing.Point(208, 48);
			linkLabel1.Name = "linkLabel1";
			linkLabel1.Size = new System.Drawing.Size(11, 16);
			linkLabel1.TabIndex = 2;
			linkLabel1.TabStop = true;
			linkLabel1.Text = "?";
			toolTip1.SetToolTip(linkLabel1, "Help");
			linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
			// 
			// linkLabel2
			// 
			linkLabel2.AutoSize = true;
			linkLabel2.BackColor = System.Drawing.Color.Transparent;
			linkLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			linkLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel2.LinkArea = new System.Windows.Forms.LinkArea(0, 1);
			linkLabel2.Location = new System.Drawing.Point(208, 26);
			linkLabel2.Name = "linkLabel2";
			linkLabel2.Size = new System.Drawing.Size(11, 16);
			linkLabel2.TabIndex = 12;
			linkLabel2.TabStop = true;
			linkLabel2.Text = "?";
			toolTip1.SetToolTip(linkLabel2, "Help");
			linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
			// 
			// linkLabel6
			// 
			linkLabel6.AutoSize = true;
			linkLabel6.BackColor = System.Drawing.Color.Transparent;
			linkLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			linkLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel6.LinkArea = new System.Windows.Forms.LinkArea(0, 1);
			linkLabel6.Location = new System.Drawing.Point(208, 24);
			linkLabel6.Name = "linkLabel6";
			linkLabel6.Size = new System.Drawing.Size(11, 16);
			linkLabel6.TabIndex = 18;
			linkLabel6.TabStop = true;
			linkLabel6.Text = "?";
			toolTip1.SetToolTip(linkLabel6, "Help");
			linkLabel6.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel6_LinkClicked);
			// 
			// linkLabel15
			// 
			linkLabel15.AutoSize = true;
			linkLabel15.BackColor = System.Drawing.Color.Transparent;
			linkLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			linkLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel15.LinkArea = new System.Windows.Forms.LinkArea(0, 1);
			linkLabel15.Location = new System.Drawing.Point(208, 24);
			linkLabel15.Name = "linkLabel15";
			linkLabel15.Size = new System.Drawing.Size(11, 16);
			linkLabel15.TabIndex = 22;
			linkLabel15.TabStop = true;
			linkLabel15.Text = "?";
			toolTip1.SetToolTip(linkLabel15, "Help");
			linkLabel15.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel15_LinkClicked);
			// 
			// linkLabel11
			// 
			linkLabel11.AutoSize = true;
			linkLabel11.BackColor = System.Drawing.Color.Transparent;
			linkLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			linkLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel11.LinkArea = new System.Windows.Forms.LinkArea(0, 1);
			linkLabel11.Location = new System.Drawing.Point(208, 24);
			linkLabel11.Name = "linkLabel11";
			linkLabel11.Size = new System.Drawing.Size(11, 16);
			linkLabel11.TabIndex = 27;
			linkLabel11.TabStop = true;
			linkLabel11.Text = "?";
			toolTip1.SetToolTip(linkLabel11, "Help");
			linkLabel11.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel11_LinkClicked);
			// 
			// linkLabel8
			// 
			linkLabel8.AutoSize = true;
			linkLabel8.BackColor = System.Drawing.Color.Transparent;
			linkLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			linkLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel8.LinkArea = new System.Windows.Forms.LinkArea(0, 1);
			linkLabel8.Location = new System.Drawing.Point(208, 128);
			linkLabel8.Name = "linkLabel8";
			linkLabel8.Size = new System.Drawing.Size(11, 16);
			linkLabel8.TabIndex = 35;
			linkLabel8.TabStop = true;
			linkLabel8.Text = "?";
			toolTip1.SetToolTip(linkLabel8, "Help");
			linkLabel8.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel8_LinkClicked);
			// 
			// linkLabel16
			// 
			linkLabel16.AutoSize = true;
			linkLabel16.BackColor = System.Drawing.Color.Transparent;
			linkLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			linkLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			linkLabel16.LinkArea = new System.Windows.Forms.LinkArea(0, 1);
			linkLabel16.Location = new System.Drawing.Point(208, 72);
			linkLabel16.Name = "linkLabel16";
			linkLabel16.Size = new System.Drawing.Size(11, 16);
			linkLabel16.TabIndex = 39;
			linkLabel16.TabStop = true;
			linkLabel16.Text = "?";
			toolTip1.SetToolTip(linkLabel16, "Help");
			linkLabel16.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel16_LinkClicked);
			// 
			// tabPage1
			// 
			tabPage1.Controls.Add(control1Control10);
			tabPage1.Controls.Add(control1Control7);
			tabPage1.Controls.Add(control1Control11);
			tabPage1.Controls.Add(control1Control6);
			tabPage1.Controls.Add(control1Control5);
			tabPage1.Controls.Add(control1Control4);
			tabPage1.Controls.Add(control1Control3);
			tabPage1.Controls.Add(control1Control2);
			tabPage1.Controls.Add(control1Control8);
			tabPage1.Controls.Add(control1Control1);
			tabPage1.Location = new System.Drawing.Point(4, 22);
			tabPage1.Name = "tabPage1";
			tabPage1.Size = new System.Drawing.Size(896, 494);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "Search parameters";
			tabPage1.Click += new System.EventHandler(tabPage1_Click);
			// 
			// control1Control10
			// 
			control1Control10.BackColor = System.Drawing.Color.DarkGray;
			control1Control10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control10.BackgroundImage")));
			control1Control10.Caption = "Content filter";
			control1Control10.Controls.Add(linkLabel16);
			control1Control10.Controls.Add(comboBox18);
			control1Control10.Controls.Add(checkBox5);
			control1Control10.Controls.Add(comboBox3);
			control1Control10.Controls.Add(label10);
			control1Control10.ForeColor = System.Drawing.Color.DarkBlue;
			control1Control10.Location = new System.Drawing.Point(480, 280);
			control1Control10.Minimized = false;
			control1Control10.Name = "control1Control10";
			control1Control10.NormalHeight = 128;
			control1Control10.Size = new System.Drawing.Size(224, 128);
			control1Control10.TabIndex = 47;
			control1Control10.TabStop = false;
			control1Control10.Text = "control1Control10";
			// 
			// comboBox18
			// 
			comboBox18.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox18.ItemHeight = 13;
			comboBox18.Location = new System.Drawing.Point(16, 72);
			comboBox18.Name = "comboBox18";
			comboBox18.Size = new System.Drawing.Size(184, 21);
			comboBox18.TabIndex = 38;
			comboBox18.Text = "*";
			// 
			// checkBox5
			// 
			checkBox5.BackColor = System.Drawing.Color.Transparent;
			checkBox5.Checked = true;
			checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox5.Location = new System.Drawing.Point(16, 104);
			checkBox5.Name = "checkBox5";
			checkBox5.Size = new System.Drawing.Size(184, 16);
			checkBox5.TabIndex = 40;
			checkBox5.Text = "Ignore binary files";
			// 
			// comboBox3
			// 
			comboBox3.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox3.ItemHeight = 13;
			comboBox3.Items.AddRange(new object[] {"show files", "skip files"});
			comboBox3.Location = new System.Drawing.Point(16, 24);
			comboBox3.Name = "comboBox3";
			comboBox3.Size = new System.Drawing.Size(184, 21);
			comboBox3.TabIndex = 37;
			comboBox3.Text = "show files";
			// 
			// label10
			// 
			label10.BackColor = System.Drawing.Color.Transparent;
			label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label10.Location = new System.Drawing.Point(8, 53);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(208, 16);
			label10.TabIndex = 46;
			label10.Text = "with content matching the mask";
			// 
			// control1Control7
			// 
			control1Control7.BackColor = System.Drawing.Color.DarkGray;
			control1Control7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control7.BackgroundImage")));
			control1Control7.Caption = "Options";
			control1Control7.Controls.Add(linkLabel2);
			control1Control7.Controls.Add(comboBox10);
			control1Control7.Controls.Add(label16);
			control1Control7.Controls.Add(checkBox4);
			control1Control7.Controls.Add(textBox9);
			control1Control7.Controls.Add(label8);
			control1Control7.ForeColor = System.Drawing.Color.DarkBlue;
			control1Control7.Location = new System.Drawing.Point(5, 232);
			control1Control7.Minimized = false;
			control1Control7.Name = "control1Control7";
			control1Control7.NormalHeight = 0;
			control1Control7.Size = new System.Drawing.Size(224, 128);
			control1Control7.TabIndex = 42;
			control1Control7.TabStop = false;
			control1Control7.Text = "control1Control7";
			// 
			// label16
			// 
			label16.BackColor = System.Drawing.Color.Transparent;
			label16.ForeColor = System.Drawing.Color.DarkBlue;
			label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label16.Location = new System.Drawing.Point(8, 64);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(104, 16);
			label16.TabIndex = 73;
			label16.Text = "Existing report";
			// 
			// textBox9
			// 
			textBox9.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox9.Location = new System.Drawing.Point(112, 24);
			textBox9.Name = "textBox9";
			textBox9.Size = new System.Drawing.Size(40, 21);
			textBox9.TabIndex = 11;
			textBox9.Text = "50";
			// 
			// label8
			// 
			label8.BackColor = System.Drawing.Color.Transparent;
			label8.ForeColor = System.Drawing.Color.DarkBlue;
			label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label8.Location = new System.Drawing.Point(8, 28);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(104, 16);
			label8.TabIndex = 58;
			label8.Text = "Thread count";
			// 
			// control1Control11
			// 
			control1Control11.BackColor = System.Drawing.Color.DarkGray;
			control1Control11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control11.BackgroundImage")));
			control1Control11.Caption = "Skip filter";
			control1Control11.Controls.Add(checkBox3);
			control1Control11.Controls.Add(linkLabel8);
			control1Control11.Controls.Add(textBox2);
			control1Control11.Controls.Add(checkBox13);
			control1Control11.Controls.Add(comboBox17);
			control1Control11.Controls.Add(comboBox15);
			control1Control11.Controls.Add(checkBox11);
			control1Control11.Controls.Add(comboBox14);
			control1Control11.Controls.Add(checkBox10);
			control1Control11.ForeColor = System.Drawing.Color.DarkBlue;
			control1Control11.Location = new System.Drawing.Point(480, 8);
			control1Control11.Minimized = false;
			control1Control11.Name = "control1Control11";
			control1Control11.NormalHeight = 0;
			control1Control11.Size = new System.Drawing.Size(224, 240);
			control1Control11.TabIndex = 46;
			control1Control11.TabStop = false;
			control1Control11.Text = "control1Control11";
			// 
			// checkBox3
			// 
			checkBox3.BackColor = System.Drawing.Color.Transparent;
			checkBox3.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			checkBox3.Checked = true;
			checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox3.Location = new System.Drawing.Point(8, 192);
			checkBox3.Name = "checkBox3";
			checkBox3.Size = new System.Drawing.Size(216, 40);
			checkBox3.TabIndex = 37;
			checkBox3.Text = "Do not scan this computer from LAN";
			checkBox3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// textBox2
			// 
			textBox2.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox2.Location = new System.Drawing.Point(16, 147);
			textBox2.Multiline = true;
			textBox2.Name = "textBox2";
			textBox2.Size = new System.Drawing.Size(192, 40);
			textBox2.TabIndex = 36;
			textBox2.Text = "";
			// 
			// checkBox13
			// 
			checkBox13.BackColor = System.Drawing.Color.Transparent;
			checkBox13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox13.Location = new System.Drawing.Point(8, 131);
			checkBox13.Name = "checkBox13";
			checkBox13.Size = new System.Drawing.Size(152, 16);
			checkBox13.TabIndex = 34;
			checkBox13.Text = "Skip computers";
			// 
			// comboBox17
			// 
			comboBox17.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox17.ItemHeight = 13;
			comboBox17.Items.AddRange(new object[] {"matching the mask", "not matching the mask"});
			comboBox17.Location = new System.Drawing.Point(16, 82);
			comboBox17.Name = "comboBox17";
			comboBox17.Size = new System.Drawing.Size(192, 21);
			comboBox17.TabIndex = 32;
			comboBox17.Text = "matching the mask";
			// 
			// comboBox15
			// 
			comboBox15.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox15.ItemHeight = 13;
			comboBox15.Location = new System.Drawing.Point(16, 106);
			comboBox15.Name = "comboBox15";
			comboBox15.Size = new System.Drawing.Size(192, 21);
			comboBox15.TabIndex = 33;
			comboBox15.Text = "*";
			// 
			// checkBox11
			// 
			checkBox11.BackColor = System.Drawing.Color.Transparent;
			checkBox11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox11.Location = new System.Drawing.Point(8, 66);
			checkBox11.Name = "checkBox11";
			checkBox11.Size = new System.Drawing.Size(208, 16);
			checkBox11.TabIndex = 31;
			checkBox11.Text = "Skip items with full path";
			// 
			// comboBox14
			// 
			comboBox14.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox14.ItemHeight = 13;
			comboBox14.Location = new System.Drawing.Point(16, 40);
			comboBox14.Name = "comboBox14";
			comboBox14.Size = new System.Drawing.Size(192, 21);
			comboBox14.TabIndex = 30;
			comboBox14.Text = "*";
			// 
			// checkBox10
			// 
			checkBox10.BackColor = System.Drawing.Color.Transparent;
			checkBox10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox10.Location = new System.Drawing.Point(8, 24);
			checkBox10.Name = "checkBox10";
			checkBox10.Size = new System.Drawing.Size(208, 16);
			checkBox10.TabIndex = 29;
			checkBox10.Text = "Skip items matching the mask";
			// 
			// control1Control6
			// 
			control1Control6.BackColor = System.Drawing.Color.DarkGray;
			control1Control6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control6.BackgroundImage")));
			control1Control6.Caption = "Results handling";
			control1Control6.Controls.Add(linkLabel7);
			control1Control6.Controls.Add(label11);
			control1Control6.Controls.Add(comboBox7);
			control1Control6.Controls.Add(comboBox6);
			control1Control6.Controls.Add(label1);
			control1Control6.Controls.Add(comboBox8);
			control1Control6.ForeColor = System.Drawing.Color.DarkBlue;
			control1Control6.Location = new System.Drawing.Point(816, 272);
			control1Control6.Minimized = false;
			control1Control6.Name = "control1Control6";
			control1Control6.NormalHeight = 0;
			control1Control6.Size = new System.Drawing.Size(224, 144);
			control1Control6.TabIndex = 60;
			control1Control6.TabStop = false;
			control1Control6.Text = "control1Control6";
			control1Control6.Visible = false;
			// 
			// label11
			// 
			label11.BackColor = System.Drawing.Color.Transparent;
			label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label11.Location = new System.Drawing.Point(32, 96);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(112, 16);
			label11.TabIndex = 27;
			label11.Text = "place new results to";
			// 
			// comboBox7
			// 
			comboBox7.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox7.ItemHeight = 13;
			comboBox7.Items.AddRange(new object[] {"result screen", "file"});
			comboBox7.Location = new System.Drawing.Point(48, 72);
			comboBox7.Name = "comboBox7";
			comboBox7.Size = new System.Drawing.Size(96, 21);
			comboBox7.TabIndex = 26;
			comboBox7.Text = "result screen";
			// 
			// comboBox6
			// 
			comboBox6.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox6.ItemHeight = 13;
			comboBox6.Items.AddRange(new object[] {"clear", "append to", "search within", "exclude", "intersect with", "add " +
																							 "as new tab to"});
			comboBox6.Location = new System.Drawing.Point(48, 32);
			comboBox6.Name = "comboBox6";
			comboBox6.Size = new System.Drawing.Size(96, 21);
			comboBox6.TabIndex = 24;
			comboBox6.Text = "clear";
			// 
			// label1
			// 
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label1.Location = new System.Drawing.Point(24, 56);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(136, 16);
			label1.TabIndex = 4;
			label1.Text = "previous results stored at";
			// 
			// comboBox8
			// 
			comboBox8.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox8.ItemHeight = 13;
			comboBox8.Items.AddRange(new object[] {"result screen", "file"});
			comboBox8.Location = new System.Drawing.Point(48, 112);
			comboBox8.Name = "comboBox8";
			comboBox8.Size = new System.Drawing.Size(96, 21);
			comboBox8.TabIndex = 28;
			comboBox8.Text = "result screen";
			// 
			// control1Control5
			// 
			control1Control5.BackColor = System.Drawing.Color.DarkGray;
			control1Control5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control5.BackgroundImage")));
			control1Control5.Caption = "Search resources";
			control1Control5.Controls.Add(linkLabel17);
			control1Control5.Controls.Add(linkLabel14);
			control1Control5.Controls.Add(textBox16);
			control1Control5.Controls.Add(comboBox12);
			control1Control5.Controls.Add(label14);
			control1Control5.Controls.Add(comboBox9);
			control1Control5.Controls.Add(linkLabel13);
			control1Control5.Controls.Add(textBox5);
			control1Control5.Controls.Add(label12);
			control1Control5.Controls.Add(comboBox5);
			control1Control5.Controls.Add(textBox4);
			control1Control5.Controls.Add(label9);
			control1Control5.Controls.Add(linkLabel12);
			control1Control5.Controls.Add(checkBox12);
			control1Control5.ForeColor = System.Drawing.Color.DarkBlue;
			control1Control5.Location = new System.Drawing.Point(816, 440);
			control1Control5.Minimized = false;
			control1Control5.Name = "control1Control5";
			control1Control5.NormalHeight = 0;
			control1Control5.Size = new System.Drawing.Size(232, 280);
			control1Control5.TabIndex = 59;
			control1Control5.TabStop = false;
			control1Control5.Text = "control1Control5";
			control1Control5.Visible = false;
			// 
			// textBox16
			// 
			textBox16.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox16.Enabled = false;
			textBox16.Font = new System.Drawing.Font("Verdana", 8.25F);
			textBox16.Location = new System.Drawing.Point(16, 208);
			textBox16.Name = "textBox16";
			textBox16.Size = new System.Drawing.Size(192, 21);
			textBox16.TabIndex = 68;
			textBox16.Text = "*";
			// 
			// comboBox12
			// 
			comboBox12.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox12.ItemHeight = 13;
			comboBox12.Items.AddRange(new object[] {"all", "only specified below*", "matching the mask", "all except matching the" +
																						   " mask", "all except hidden shares", "only hidden shares"});
			comboBox12.Location = new System.Drawing.Point(16, 184);
			comboBox12.Name = "comboBox12";
			comboBox12.Size = new System.Drawing.Size(168, 21);
			comboBox12.TabIndex = 67;
			comboBox12.Text = "all";
			// 
			// label14
			// 
			label14.BackColor = System.Drawing.Color.Transparent;
			label14.Font = new System.Drawing.Font("Verdana", 8.25F);
			label14.ForeColor = System.Drawing.Color.DarkBlue;
			label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label14.Location = new System.Drawing.Point(16, 168);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(184, 16);
			label14.TabIndex = 66;
			label14.Text = "Search shares (and folders)";
			// 
			// comboBox9
			// 
			comboBox9.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox9.ItemHeight = 13;
			comboBox9.Items.AddRange(new object[] {"all", "matching the mask", "all except matching the mask", "selected in" +
																					   " \"Network view\"", "according to \"IP settings\""});
			comboBox9.Location = new System.Drawing.Point(16, 112);
			comboBox9.Name = "comboBox9";
			comboBox9.Size = new System.Drawing.Size(168, 21);
			comboBox9.TabIndex = 65;
			comboBox9.Text = "all";
			// 
			// textBox5
			// 
			textBox5.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox5.Enabled = false;
			textBox5.Font = new System.Drawing.Font("Verdana", 8.25F);
			textBox5.Location = new System.Drawing.Point(16, 136);
			textBox5.Name = "textBox5";
			textBox5.Size = new System.Drawing.Size(192, 21);
			textBox5.TabIndex = 63;
			textBox5.Text = "*";
			// 
			// label12
			// 
			label12.BackColor = System.Drawing.Color.Transparent;
			label12.Font = new System.Drawing.Font("Verdana", 8.25F);
			label12.ForeColor = System.Drawing.Color.DarkBlue;
			label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label12.Location = new System.Drawing.Point(16, 96);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(120, 16);
			label12.TabIndex = 62;
			label12.Text = "Search computers";
			// 
			// comboBox5
			// 
			comboBox5.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox5.ItemHeight = 13;
			comboBox5.Items.AddRange(new object[] {"all", "matching the mask", "all except matching the mask", "selected in" +
																					   " \"Network view\""});
			comboBox5.Location = new System.Drawing.Point(16, 40);
			comboBox5.Name = "comboBox5";
			comboBox5.Size = new System.Drawing.Size(168, 21);
			comboBox5.TabIndex = 61;
			comboBox5.Text = "all";
			// 
			// textBox4
			// 
			textBox4.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox4.Enabled = false;
			textBox4.Font = new System.Drawing.Font("Verdana", 8.25F);
			textBox4.Location = new System.Drawing.Point(16, 64);
			textBox4.Name = "textBox4";
			textBox4.Size = new System.Drawing.Size(192, 21);
			textBox4.TabIndex = 59;
			textBox4.Text = "*";
			// 
			// label9
			// 
			label9.BackColor = System.Drawing.Color.Transparent;
			label9.Font = new System.Drawing.Font("Verdana", 8.25F);
			label9.ForeColor = System.Drawing.Color.DarkBlue;
			label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label9.Location = new System.Drawing.Point(16, 24);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(184, 16);
			label9.TabIndex = 58;
			label9.Text = "Search domains (workgroups)";
			// 
			// checkBox12
			// 
			checkBox12.BackColor = System.Drawing.Color.Transparent;
			checkBox12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox12.Location = new System.Drawing.Point(16, 248);
			checkBox12.Name = "checkBox12";
			checkBox12.Size = new System.Drawing.Size(160, 16);
			checkBox12.TabIndex = 54;
			checkBox12.Text = "Process non-recursively";
			// 
			// control1Control4
			// 
			control1Control4.BackColor = System.Drawing.Color.DarkGray;
			control1Control4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control4.BackgroundImage")));
			control1Control4.Caption = "IP settings";
			control1Control4.Controls.Add(linkLabel11);
			control1Control4.Controls.Add(label5);
			control1Control4.Controls.Add(textBox12);
			control1Control4.ForeColor = System.Drawing.Color.DarkBlue;
			control1Control4.Location = new System.Drawing.Point(240, 288);
			control1Control4.Minimized = false;
			control1Control4.Name = "control1Control4";
			control1Control4.NormalHeight = 0;
			control1Control4.Size = new System.Drawing.Size(224, 176);
			control1Control4.TabIndex = 45;
			control1Control4.TabStop = false;
			control1Control4.Text = "control1Control4";
			// 
			// label5
			// 
			label5.BackColor = System.Drawing.Color.Transparent;
			label5.ForeColor = System.Drawing.Color.DarkBlue;
			label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label5.Location = new System.Drawing.Point(8, 26);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(200, 30);
			label5.TabIndex = 3;
			label5.Text = "Specify IP ranges, single IPs or computer names";
			label5.Click += new System.EventHandler(label5_Click);
			// 
			// textBox12
			// 
			textBox12.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox12.Location = new System.Drawing.Point(8, 56);
			textBox12.Multiline = true;
			textBox12.Name = "textBox12";
			textBox12.Size = new System.Drawing.Size(208, 112);
			textBox12.TabIndex = 28;
			textBox12.Text = "";
			// 
			// control1Control3
			// 
			control1Control3.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			control1Control3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control3.BackgroundImage")));
			control1Control3.Caption = "Time filter";
			control1Control3.Controls.Add(linkLabel15);
			control1Control3.Controls.Add(label4);
			control1Control3.Controls.Add(dateTimePicker2);
			control1Control3.Controls.Add(dateTimePicker4);
			control1Control3.Controls.Add(dateTimePicker3);
			control1Control3.Controls.Add(comboBox11);
			control1Control3.Controls.Add(label20);
			control1Control3.Controls.Add(label21);
			control1Control3.Controls.Add(dateTimePicker1);
			control1Control3.Location = new System.Drawing.Point(240, 96);
			control1Control3.Minimized = false;
			control1Control3.Name = "control1Control3";
			control1Control3.NormalHeight = 0;
			control1Control3.Size = new System.Drawing.Size(224, 184);
			control1Control3.TabIndex = 44;
			control1Control3.TabStop = false;
			control1Control3.Text = "control1Control3";
			// 
			// label4
			// 
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.ForeColor = System.Drawing.Color.DarkBlue;
			label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label4.Location = new System.Drawing.Point(8, 24);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(192, 16);
			label4.TabIndex = 56;
			label4.Text = "Show files and folders";
			// 
			// dateTimePicker2
			// 
			dateTimePicker2.CalendarMonthBackground = System.Drawing.Color.FromArgb(240, 240, 255);
			dateTimePicker2.CustomFormat = "HH:MM:s";
			dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			dateTimePicker2.Location = new System.Drawing.Point(112, 152);
			dateTimePicker2.Name = "dateTimePicker2";
			dateTimePicker2.ShowUpDown = true;
			dateTimePicker2.Size = new System.Drawing.Size(104, 21);
			dateTimePicker2.TabIndex = 26;
			dateTimePicker2.Value = new System.DateTime(2005, 11, 6, 0, 0, 0, 0);
			// 
			// dateTimePicker4
			// 
			dateTimePicker4.CalendarMonthBackground = System.Drawing.Color.FromArgb(240, 240, 255);
			dateTimePicker4.CustomFormat = "MMMM dd, yyyy (MM/dd/yy)";
			dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dateTimePicker4.Location = new System.Drawing.Point(8, 128);
			dateTimePicker4.Name = "dateTimePicker4";
			dateTimePicker4.Size = new System.Drawing.Size(208, 21);
			dateTimePicker4.TabIndex = 25;
			dateTimePicker4.Value = new System.DateTime(2007, 1, 6, 0, 0, 0, 0);
			// 
			// dateTimePicker3
			// 
			dateTimePicker3.CalendarMonthBackground = System.Drawing.Color.FromArgb(240, 240, 255);
			dateTimePicker3.CustomFormat = "MMMM dd, yyyy (MM/dd/yy)";
			dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dateTimePicker3.Location = new System.Drawing.Point(8, 72);
			dateTimePicker3.Name = "dateTimePicker3";
			dateTimePicker3.Size = new System.Drawing.Size(208, 21);
			dateTimePicker3.TabIndex = 23;
			dateTimePicker3.Value = new System.DateTime(2007, 1, 6, 0, 0, 0, 0);
			// 
			// comboBox11
			// 
			comboBox11.ItemHeight = 13;
			comboBox11.Items.AddRange(new object[] {"created", "modified", "accessed"});
			comboBox11.Location = new System.Drawing.Point(48, 40);
			comboBox11.Name = "comboBox11";
			comboBox11.Size = new System.Drawing.Size(128, 21);
			comboBox11.TabIndex = 21;
			comboBox11.Text = "created";
			// 
			// label20
			// 
			label20.BackColor = System.Drawing.Color.Transparent;
			label20.ForeColor = System.Drawing.Color.DarkBlue;
			label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label20.Location = new System.Drawing.Point(8, 112);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(104, 16);
			label20.TabIndex = 27;
			label20.Text = "but before";
			// 
			// label21
			// 
			label21.BackColor = System.Drawing.Color.Transparent;
			label21.ForeColor = System.Drawing.Color.DarkBlue;
			label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label21.Location = new System.Drawing.Point(8, 56);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(64, 16);
			label21.TabIndex = 26;
			label21.Text = "after";
			// 
			// dateTimePicker1
			// 
			dateTimePicker1.CalendarMonthBackground = System.Drawing.Color.FromArgb(240, 240, 255);
			dateTimePicker1.CustomFormat = "HH:MM:s";
			dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			dateTimePicker1.Location = new System.Drawing.Point(112, 96);
			dateTimePicker1.Name = "dateTimePicker1";
			dateTimePicker1.ShowUpDown = true;
			dateTimePicker1.Size = new System.Drawing.Size(104, 21);
			dateTimePicker1.TabIndex = 24;
			dateTimePicker1.Value = new System.DateTime(2005, 11, 6, 0, 0, 0, 0);
			// 
			// control1Control2
			// 
			control1Control2.BackColor = System.Drawing.Color.DarkGray;
			control1Control2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control2.BackgroundImage")));
			control1Control2.Caption = "Size filter";
			control1Control2.Controls.Add(linkLabel6);
			control1Control2.Controls.Add(label19);
			control1Control2.Controls.Add(textBox10);
			control1Control2.Controls.Add(textBox11);
			control1Control2.Controls.Add(comboBox2);
			control1Control2.Controls.Add(label17);
			control1Control2.Location = new System.Drawing.Point(240, 8);
			control1Control2.Minimized = false;
			control1Control2.Name = "control1Control2";
			control1Control2.NormalHeight = 0;
			control1Control2.Size = new System.Drawing.Size(224, 80);
			control1Control2.TabIndex = 43;
			control1Control2.TabStop = false;
			control1Control2.Text = "control1Control2";
			control1Control2.Enter += new System.EventHandler(control1Control2_Enter);
			// 
			// label19
			// 
			label19.BackColor = System.Drawing.Color.Transparent;
			label19.ForeColor = System.Drawing.Color.DarkBlue;
			label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label19.Location = new System.Drawing.Point(75, 50);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(29, 16);
			label19.TabIndex = 27;
			label19.Text = "to";
			// 
			// textBox10
			// 
			textBox10.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox10.Location = new System.Drawing.Point(112, 48);
			textBox10.Name = "textBox10";
			textBox10.Size = new System.Drawing.Size(40, 21);
			textBox10.TabIndex = 19;
			textBox10.Text = "any";
			// 
			// textBox11
			// 
			textBox11.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox11.Location = new System.Drawing.Point(112, 24);
			textBox11.Name = "textBox11";
			textBox11.Size = new System.Drawing.Size(40, 21);
			textBox11.TabIndex = 17;
			textBox11.Text = "0";
			// 
			// comboBox2
			// 
			comboBox2.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox2.ItemHeight = 13;
			comboBox2.Items.AddRange(new object[] {"B", "KB", "MB", "GB"});
			comboBox2.Location = new System.Drawing.Point(160, 48);
			comboBox2.Name = "comboBox2";
			comboBox2.Size = new System.Drawing.Size(48, 21);
			comboBox2.TabIndex = 20;
			comboBox2.Text = "KB";
			// 
			// label17
			// 
			label17.BackColor = System.Drawing.Color.Transparent;
			label17.ForeColor = System.Drawing.Color.DarkBlue;
			label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label17.Location = new System.Drawing.Point(8, 27);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(120, 16);
			label17.TabIndex = 4;
			label17.Text = "File size  from";
			// 
			// control1Control8
			// 
			control1Control8.BackColor = System.Drawing.Color.DarkGray;
			control1Control8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control8.BackgroundImage")));
			control1Control8.Caption = "Indexing and reporting";
			control1Control8.Controls.Add(checkBox1);
			control1Control8.Controls.Add(textBox7);
			control1Control8.Controls.Add(checkBox2);
			control1Control8.Controls.Add(textBox6);
			control1Control8.ForeColor = System.Drawing.Color.DarkBlue;
			control1Control8.Location = new System.Drawing.Point(816, 32);
			control1Control8.Minimized = false;
			control1Control8.Name = "control1Control8";
			control1Control8.NormalHeight = 0;
			control1Control8.Size = new System.Drawing.Size(224, 168);
			control1Control8.TabIndex = 62;
			control1Control8.TabStop = false;
			control1Control8.Text = "control1Control8";
			control1Control8.Visible = false;
			// 
			// checkBox1
			// 
			checkBox1.BackColor = System.Drawing.Color.Transparent;
			checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox1.Location = new System.Drawing.Point(16, 32);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(192, 32);
			checkBox1.TabIndex = 37;
			checkBox1.Text = "Create index and save it to the following file";
			// 
			// textBox7
			// 
			textBox7.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox7.Location = new System.Drawing.Point(16, 136);
			textBox7.Name = "textBox7";
			textBox7.Size = new System.Drawing.Size(176, 21);
			textBox7.TabIndex = 40;
			textBox7.Text = "report1.cfr";
			// 
			// checkBox2
			// 
			checkBox2.BackColor = System.Drawing.Color.Transparent;
			checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox2.Location = new System.Drawing.Point(16, 96);
			checkBox2.Name = "checkBox2";
			checkBox2.Size = new System.Drawing.Size(192, 32);
			checkBox2.TabIndex = 39;
			checkBox2.Text = "Create report and save it to the following file";
			// 
			// textBox6
			// 
			textBox6.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			textBox6.Location = new System.Drawing.Point(16, 72);
			textBox6.Name = "textBox6";
			textBox6.Size = new System.Drawing.Size(176, 21);
			textBox6.TabIndex = 38;
			textBox6.Text = "index1.cfi";
			// 
			// control1Control1
			// 
			control1Control1.BackColor = System.Drawing.Color.DarkGray;
			control1Control1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("control1Control1.BackgroundImage")));
			control1Control1.Caption = "Search criteria";
			control1Control1.Controls.Add(checkBox7);
			control1Control1.Controls.Add(comboBox13);
			control1Control1.Controls.Add(button1);
			control1Control1.Controls.Add(checkBox8);
			control1Control1.Controls.Add(button12);
			control1Control1.Controls.Add(checkBox9);
			control1Control1.Controls.Add(checkBox6);
			control1Control1.Controls.Add(comboBox4);
			control1Control1.Controls.Add(label7);
			control1Control1.Controls.Add(linkLabel1);
			control1Control1.Controls.Add(label3);
			control1Control1.Controls.Add(comboBox1);
			control1Control1.Controls.Add(label2);
			control1Control1.ForeColor = System.Drawing.Color.DarkBlue;
			control1Control1.Location = new System.Drawing.Point(5, 5);
			control1Control1.Minimized = false;
			control1Control1.Name = "control1Control1";
			control1Control1.NormalHeight = 0;
			control1Control1.Size = new System.Drawing.Size(224, 216);
			control1Control1.TabIndex = 41;
			control1Control1.TabStop = false;
			control1Control1.Text = "control1Control1";
			control1Control1.Enter += new System.EventHandler(control1Control1_Enter);
			// 
			// checkBox7
			// 
			checkBox7.BackColor = System.Drawing.Color.Transparent;
			checkBox7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox7.Location = new System.Drawing.Point(16, 176);
			checkBox7.Name = "checkBox7";
			checkBox7.Size = new System.Drawing.Size(168, 16);
			checkBox7.TabIndex = 9;
			checkBox7.Text = "Apply Content filter";
			checkBox7.CheckedChanged += new System.EventHandler(checkBox7_CheckedChanged);
			// 
			// comboBox13
			// 
			comboBox13.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox13.ItemHeight = 13;
			comboBox13.Location = new System.Drawing.Point(16, 64);
			comboBox13.Name = "comboBox13";
			comboBox13.Size = new System.Drawing.Size(192, 21);
			comboBox13.TabIndex = 3;
			comboBox13.Text = "*";
			// 
			// checkBox8
			// 
			checkBox8.BackColor = System.Drawing.Color.Transparent;
			checkBox8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			checkBox8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox8.Location = new System.Drawing.Point(16, 192);
			checkBox8.Name = "checkBox8";
			checkBox8.Size = new System.Drawing.Size(168, 16);
			checkBox8.TabIndex = 10;
			checkBox8.Text = "Apply Skip filter";
			checkBox8.CheckedChanged += new System.EventHandler(checkBox8_CheckedChanged);
			// 
			// checkBox9
			// 
			checkBox9.BackColor = System.Drawing.Color.Transparent;
			checkBox9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox9.Location = new System.Drawing.Point(16, 144);
			checkBox9.Name = "checkBox9";
			checkBox9.Size = new System.Drawing.Size(160, 16);
			checkBox9.TabIndex = 7;
			checkBox9.Text = "Apply Size filter";
			checkBox9.CheckedChanged += new System.EventHandler(checkBox9_CheckedChanged);
			// 
			// checkBox6
			// 
			checkBox6.BackColor = System.Drawing.Color.Transparent;
			checkBox6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			checkBox6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			checkBox6.Location = new System.Drawing.Point(16, 160);
			checkBox6.Name = "checkBox6";
			checkBox6.Size = new System.Drawing.Size(160, 16);
			checkBox6.TabIndex = 8;
			checkBox6.Text = "Apply Time filter";
			checkBox6.CheckedChanged += new System.EventHandler(checkBox6_CheckedChanged);
			// 
			// comboBox4
			// 
			comboBox4.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox4.ItemHeight = 13;
			comboBox4.Items.AddRange(new object[] {"on the local area network", "on My Computer", "on LAN and My Computer", "selec" +
																						  "ted in \"Network view\"", "specified by \"IP settings\""});
			comboBox4.Location = new System.Drawing.Point(16, 104);
			comboBox4.Name = "comboBox4";
			comboBox4.Size = new System.Drawing.Size(192, 21);
			comboBox4.TabIndex = 4;
			comboBox4.Text = "selected in \"Network view\"";
			comboBox4.SelectedIndexChanged += new System.EventHandler(comboBox4_SelectedIndexChanged);
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.BackColor = System.Drawing.Color.Transparent;
			label7.ForeColor = System.Drawing.Color.DarkBlue;
			label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label7.Location = new System.Drawing.Point(8, 88);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(139, 17);
			label7.TabIndex = 51;
			label7.Text = "Look through resources";
			// 
			// comboBox1
			// 
			comboBox1.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			comboBox1.ItemHeight = 13;
			comboBox1.Items.AddRange(new object[] {"files", "files and folders", "folders", "shares", "computers", "domains"
													  , "printers", "everything"});
			comboBox1.Location = new System.Drawing.Point(80, 23);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new System.Drawing.Size(128, 21);
			comboBox1.TabIndex = 1;
			comboBox1.Text = "everything";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.ForeColor = System.Drawing.Color.DarkBlue;
			label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label2.Location = new System.Drawing.Point(8, 26);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(63, 17);
			label2.TabIndex = 3;
			label2.Text = "Search for";
			// 
			// tabPage3
			// 
			tabPage3.Controls.Add(fileView1);
			tabPage3.Controls.Add(splitter1);
			tabPage3.Controls.Add(panel3);
			tabPage3.Location = new System.Drawing.Point(4, 22);
			tabPage3.Name = "tabPage3";
			tabPage3.Size = new System.Drawing.Size(896, 494);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "Network view";
			tabPage3.Click += new System.EventHandler(tabPage3_Click);
			// 
			// fileView1
			// 
			fileView1.AllowColumnHeaderDragdrop = true;
			fileView1.Dock = System.Windows.Forms.DockStyle.Fill;
			fileView1.HeaderSortArrowImageStyle = SkySoftware.FileViewControl.HeaderSortArrowImageStyles.Grey;
			fileView1.Location = new System.Drawing.Point(244, 0);
			fileView1.Name = "fileView1";
			fileView1.ShowFolders = false;
			fileView1.ShowGridLines = true;
			fileView1.Size = new System.Drawing.Size(652, 494);
			fileView1.TabIndex = 510;
			fileView1.ViewStyle = SkySoftware.FileViewControl.ViewStyles.List;
			fileView1.AfterSelectionChange += new SkySoftware.FileViewControl.AfterSelectionChangeEventHandler(fileView1_AfterSelectionChange);
			// 
			// splitter1
			// 
			splitter1.Cursor = System.Windows.Forms.Cursors.SizeWE;
			splitter1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			splitter1.Location = new System.Drawing.Point(240, 0);
			splitter1.Name = "splitter1";
			splitter1.Size = new System.Drawing.Size(4, 494);
			splitter1.TabIndex = 74;
			splitter1.TabStop = false;
			splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(splitter1_SplitterMoved);
			// 
			// panel3
			// 
			panel3.Controls.Add(folderView1);
			panel3.Controls.Add(shComboBox1);
			panel3.Controls.Add(label6);
			panel3.Controls.Add(textBox1);
			panel3.Dock = System.Windows.Forms.DockStyle.Left;
			panel3.Location = new System.Drawing.Point(0, 0);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(240, 494);
			panel3.TabIndex = 75;
			// 
			// folderView1
			// 
			folderView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			folderView1.AutoCheckChildren = true;
			folderView1.FileView = fileView1;
			folderView1.Location = new System.Drawing.Point(0, 24);
			folderView1.Name = "folderView1";
			folderView1.ShowCheckBoxes = true;
			folderView1.ShowSpecialFolders = false;
			folderView1.Size = new System.Drawing.Size(240, 444);
			folderView1.TabIndex = 49;
			folderView1.NodeAdd += new NodeAddHandler(folderView1_NodeAdd);
			folderView1.AfterExpand += new AfterExpandHandler(folderView1_AfterExpand);
			// 
			// shComboBox1
			// 
			shComboBox1.BackColor = System.Drawing.Color.White;
			shComboBox1.FileView = fileView1;
			shComboBox1.FolderView = folderView1;
			shComboBox1.Location = new System.Drawing.Point(8, 1);
			shComboBox1.Name = "shComboBox1";
			shComboBox1.Size = new System.Drawing.Size(200, 22);
			shComboBox1.TabIndex = 48;
			shComboBox1.Text = "shComboBox1";
			// 
			// label6
			// 
			label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			label6.Location = new System.Drawing.Point(8, 475);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(96, 16);
			label6.TabIndex = 4;
			label6.Text = "File pattern";
			// 
			// textBox1
			// 
			textBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			textBox1.Location = new System.Drawing.Point(112, 472);
			textBox1.Name = "textBox1";
			textBox1.TabIndex = 50;
			textBox1.Text = "*.*";
			textBox1.TextChanged += new System.EventHandler(textBox1_TextChanged);
			// 
			// tabPage6
			// 
			tabPage6.Controls.Add(tabControl2);
			tabPage6.Location = new System.Drawing.Point(4, 22);
			tabPage6.Name = "tabPage6";
			tabPage6.Size = new System.Drawing.Size(896, 494);
			tabPage6.TabIndex = 6;
			tabPage6.Text = "Reports";
			// 
			// tabControl2
			// 
			tabControl2.Controls.Add(tabPage7);
			tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			tabControl2.ItemSize = new System.Drawing.Size(51, 18);
			tabControl2.Location = new System.Drawing.Point(0, 0);
			tabControl2.Name = "tabControl2";
			tabControl2.SelectedIndex = 0;
			tabControl2.Size = new System.Drawing.Size(896, 494);
			tabControl2.TabIndex = 0;
			tabControl2.Click += new System.EventHandler(menuItem110_Click);
			// 
			// tabPage7
			// 
			tabPage7.Controls.Add(panel2);
			tabPage7.Controls.Add(listView2);
			tabPage7.Location = new System.Drawing.Point(4, 22);
			tabPage7.Name = "tabPage7";
			tabPage7.Size = new System.Drawing.Size(888, 468);
			tabPage7.TabIndex = 0;
			tabPage7.Text = "Report";
			tabPage7.Click += new System.EventHandler(tabPage7_Click);
			// 
			// panel2
			// 
			panel2.Controls.Add(label24);
			panel2.Controls.Add(button28);
			panel2.Dock = System.Windows.Forms.DockStyle.Top;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(888, 16);
			panel2.TabIndex = 5;
			// 
			// listView2
			// 
			listView2.AllowColumnReorder = true;
			listView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			listView2.AutoArrange = false;
			listView2.BackColor = System.Drawing.Color.White;
			listView2.CheckBoxes = true;
			listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					columnHeader11,
																					columnHeader12,
																					columnHeader13,
																					columnHeader22,
																					columnHeader14,
																					columnHeader15,
																					columnHeader16,
																					columnHeader17,
																					columnHeader20});
			listView2.ContextMenu = contextMenu1;
			listView2.Cursor = System.Windows.Forms.Cursors.Arrow;
			listView2.FitToPage = false;
			listView2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			listView2.FullRowSelect = true;
			listView2.GridLines = true;
			listView2.HideSelection = false;
			listView2.Location = new System.Drawing.Point(0, 16);
			listView2.Name = "listView2";
			listView2.PrintPreviewIcon = ((System.Drawing.Icon)(resources.GetObject("listView2.PrintPreviewIcon")));
			listView2.Size = new System.Drawing.Size(888, 455);
			listView2.TabIndex = 53;
			listView2.Title = "";
			listView2.View = System.Windows.Forms.View.Details;
			listView2.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(listView2_BeforeLabelEdit);
			listView2.KeyDown += new System.Windows.Forms.KeyEventHandler(listView2_KeyDown);
			listView2.MouseDown += new System.Windows.Forms.MouseEventHandler(listView2_MouseDown);
			listView2.ItemActivate += new System.EventHandler(listView2_ItemActivate);
			listView2.FontChanged += new System.EventHandler(listView2_FontChanged);
			listView2.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(listView2_AfterLabelEdit);
			listView2.SelectedIndexChanged += new System.EventHandler(listView2_SelectedIndexChanged);
			listView2.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(listView2_ColumnClick);
			listView2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(listView2_ItemCheck);
			// 
			// columnHeader11
			// 
			columnHeader11.Text = "Name";
			columnHeader11.Width = 240;
			// 
			// columnHeader12
			// 
			columnHeader12.Text = "Path";
			columnHeader12.Width = 120;
			// 
			// columnHeader13
			// 
			columnHeader13.Text = "Size";
			columnHeader13.Width = 80;
			// 
			// columnHeader22
			// 
			columnHeader22.Text = "Type";
			// 
			// columnHeader14
			// 
			columnHeader14.Text = "Created";
			columnHeader14.Width = 80;
			// 
			// columnHeader15
			// 
			columnHeader15.Text = "Modified";
			columnHeader15.Width = 80;
			// 
			// columnHeader16
			// 
			columnHeader16.Text = "Accessed";
			columnHeader16.Width = 80;
			// 
			// columnHeader17
			// 
			columnHeader17.Text = "Description";
			columnHeader17.Width = 80;
			// 
			// columnHeader20
			// 
			columnHeader20.Text = "Status";
			columnHeader20.Width = 140;
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage3);
			tabControl1.Controls.Add(tabPage6);
			tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			tabControl1.ItemSize = new System.Drawing.Size(101, 18);
			tabControl1.Location = new System.Drawing.Point(0, 0);
			tabControl1.Multiline = true;
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(904, 520);
			tabControl1.TabIndex = 0;
			tabControl1.TabIndexChanged += new System.EventHandler(tabControl1_TabIndexChanged);
			// 
			// panel4
			// 
			panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			panel4.Controls.Add(tabControl1);
			panel4.Location = new System.Drawing.Point(0, 32);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(904, 520);
			panel4.TabIndex = 2;
			// 
			// toolBar1
			// 
			toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																				   toolBarButton1,
																				   toolBarButton2,
																				   toolBarButton3,
																				   toolBarButton4,
																				   toolBarButton5,
																				   toolBarButton6});
			toolBar1.ButtonSize = new System.Drawing.Size(24, 20);
			toolBar1.DropDownArrows = true;
			toolBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			toolBar1.Location = new System.Drawing.Point(0, 0);
			toolBar1.Name = "toolBar1";
			toolBar1.ShowToolTips = true;
			toolBar1.Size = new System.Drawing.Size(904, 28);
			toolBar1.TabIndex = 3;
			toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(toolBar1_ButtonClick);
			// 
			// toolBarButton1
			// 
			toolBarButton1.ImageIndex = 0;
			toolBarButton1.ToolTipText = "Previous screen";
			// 
			// toolBarButton2
			// 
			toolBarButton2.ImageIndex = 1;
			toolBarButton2.ToolTipText = "Next screen";
			// 
			// toolBarButton3
			// 
			toolBarButton3.ImageIndex = 2;
			toolBarButton3.ToolTipText = "Start search";
			// 
			// toolBarButton4
			// 
			toolBarButton4.ImageIndex = 3;
			toolBarButton4.ToolTipText = "Pause search";
			// 
			// toolBarButton5
			// 
			toolBarButton5.ImageIndex = 4;
			toolBarButton5.ToolTipText = "Stop search";
			// 
			// toolBarButton6
			// 
			toolBarButton6.ImageIndex = 5;
			toolBarButton6.ToolTipText = "Schedule search";
			// 
			// timer1
			// 
			timer1.Interval = 50;
			timer1.Tick += new System.EventHandler(timer1_Tick);
			// 
			// contextMenu2
			// 
			contextMenu2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			// 
			// shellPopupNotification1
			// 
			shellPopupNotification1.ActiveShowTime = 30000;
			shellPopupNotification1.AnimationStyle = SkySoftware.ShellObjects.AnimStyles.RCAnimation;
			shellPopupNotification1.AutoPopupHeight = 200;
			shellPopupNotification1.AutoPopupWidth = 200;
			shellPopupNotification1.BackColor = System.Drawing.Color.LightBlue;
			shellPopupNotification1.BackColor2 = System.Drawing.Color.MistyRose;
			shellPopupNotification1.LinkFontSize = 9;
			shellPopupNotification1.LinkFontStyle = SkySoftware.ShellObjects.FontStyles.Bold | SkySoftware.ShellObjects.FontStyles.Italic;
			shellPopupNotification1.LogoImage = ((System.Drawing.Bitmap)(resources.GetObject("shellPopupNotification1.LogoImage")));
			shellPopupNotification1.MaxOpacity = 240;
			shellPopupNotification1.SlideStyle = SkySoftware.ShellObjects.SlideStyles.DiagonalRL;
			shellPopupNotification1.TextColor = System.Drawing.Color.Navy;
			shellPopupNotification1.TextColorHot = System.Drawing.Color.DarkBlue;
			shellPopupNotification1.TextFontName = "Verdana";
			shellPopupNotification1.TextFontSize = 9;
			shellPopupNotification1.TextFontStyleHot = SkySoftware.ShellObjects.FontStyles.Regular;
			shellPopupNotification1.VisualStyle = SkySoftware.ShellObjects.VisualStyles.Office;
			// 
			// timer2
			// 
			timer2.Enabled = true;
			timer2.Tick += new System.EventHandler(timer2_Tick);
			// 
			// notifyIcon1
			// 
			notifyIcon1.ContextMenu = contextMenu3;
			notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
			notifyIcon1.Text = "Search My Network";
			notifyIcon1.MouseDown += new System.Windows.Forms.MouseEventHandler(notifyIcon1_MouseDown);
			notifyIcon1.Click += new System.EventHandler(notifyIcon1_Click);
			// 
			// menuEx1
			// 
			menuEx1.ImageList = imageList1;
			menuEx1.MenuPainter = office2003MenuPainter1;
			// 
			// imageList1
			// 
			imageList1.ImageSize = new System.Drawing.Size(16, 16);
			imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// Form1
			// 
			AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			AutoScale = false;
			BackColor = System.Drawing.SystemColors.Control;
			ClientSize = new System.Drawing.Size(904, 568);
			Controls.Add(toolBar1);
			Controls.Add(panel4);
			Controls.Add(statusBar1);
			Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Menu = mainMenu1;
			Name = "Form1";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Search My Network";
			Resize += new System.EventHandler(Form1_Resize);
			Closing += new System.ComponentModel.CancelEventHandler(Form1_Closing);
			Load += new System.EventHandler(Form1_Load);
			tabPage1.ResumeLayout(false);
			control1Control10.ResumeLayout(false);
			control1Control7.ResumeLayout(false);
			control1Control11.ResumeLayout(false);
			control1Control6.ResumeLayout(false);
			control1Control5.ResumeLayout(false);
			control1Control4.ResumeLayout(false);
			control1Control3.ResumeLayout(false);
			control1Control2.ResumeLayout(false);
			control1Control8.ResumeLayout(false);
			control1Control1.ResumeLayout(false);
			tabPage3.ResumeLayout(false);
			panel3.ResumeLayout(false);
			tabPage6.ResumeLayout(false);
			tabControl2.ResumeLayout(false);
			tabPage7.ResumeLayout(false);
			panel2.ResumeLayout(false);
			tabControl1.ResumeLayout(false);
			panel4.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
