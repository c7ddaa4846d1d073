/*
 * Runs a Windows Forms editor for character mods. A launch panel lists local mod folders and the
 * player's Steam Workshop items, and a configuration panel edits one mod across five tabs. At
 * launch the form checks Steam, then fillModList matches each folder's config.ini Steam.id against
 * the published items. Opening a mod loads a key/value dictionary into the tabs: the designer
 * defaults for a new mod, or readIni laid over those defaults for an existing one. Saving collects
 * the tabs back into the same keys with configValues, and saveIni writes them to config.ini.
 * Imported sprites, sounds and the preview image are copied into the mod folder under fixed names
 * derived from their text boxes, and createModFolder makes that folder the first time it is
 * needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.CodeDom.Compiler;
using System.DirectoryServices;
using System.Text.RegularExpressions;
using System.Globalization;
using Steam;

namespace Project1
{
    public partial class MyForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mod name as it stood when the name box got focus. LostFocus compares the new text
        /// against it and puts it back when the new name is empty or already taken.
        /// </summary>
        public string tempModName;
        /// <summary>
        /// Full path of the open mod's folder. It is set when an existing mod is edited or when
        /// createModFolder first makes the folder, and it follows a rename.
        /// </summary>
        public string Path;
        public string modName;
        /// <summary>
        /// Folder that holds one subfolder per local mod, under the user's local application data.
        /// checkLaunchSuccess sets it.
        /// </summary>
        public string rootFolder;
        /// <summary>
        /// Text of the five description slots. The slot shown in textBox_character_description is
        /// copied in here on LostFocus and whenever the slot changes, so a field can lag behind the
        /// box until one of those happens.
        /// </summary>
        public string description1;
        public string description2;
        public string description3;
        public string description4;
        public string description5;

        /// <summary>
        /// True once the mod's folder exists on disk. It decides whether a rename moves the folder
        /// and whether createModFolder has to make one.
        /// </summary>
        public bool modFolderCreated;
        public bool modEdit;
        /// <summary>
        /// Workshop item id of the open mod, 0 when none is recorded. It is read from and written
        /// to Steam.id and replaced by the id that Publish returns.
        /// </summary>
        public ulong editId;

        /// <summary>
        /// Slot index whose text the description box is currently showing. The slot-change handler
        /// uses it to know where to store the box's text before it loads the new slot.
        /// </summary>
        public int previousDescriptionIndex;

        /// <summary>
        /// The designer's values of every tab, as config.ini keys: what a new mod starts with
        /// </summary>
        private Dictionary<string, string> designerValues;

        #region Component designer code

        private System.Windows.Forms.Panel panel_launch_window;
        private System.Windows.Forms.Button button_create_new_mod;
        private System.Windows.Forms.Button button_quit;
        private FolderBrowserDialog folderBrowserDialog1;
        private OpenFileDialog selectPreviewImage;
        private ImageList previewImages;
        private TabControl tabControl1;
        private TabPage Sprites;
        private TabPage Sounds;
        private TabPage Configuration;
        private Button button_image_walk;
        private Label label13;
        private TextBox textBox_image_walk;
        private Button button_image_tournament;
        private Label label14;
        private TextBox textBox_image_tournament;
        private Button button_image_slide_skull;
        private Label label15;
        private TextBox textBox_image_slide_skull;
        private Button button_image_slide;
        private Label label16;
        private TextBox textBox_image_slide;
        private Button button_image_menu;
        private Label label17;
        private TextBox textBox_image_menu;
        private Button button_image_jump_ingame;
        private Label label18;
        private TextBox textBox_image_jump_ingame;
        private Button button_image_jump;
        private Label label12;
        private TextBox textBox_image_jump;
        private Button button_image_idle_skull;
        private Label label11;
        private TextBox textBox_image_idle_skull;
        private Button button_image_idle;
        private Label label10;
        private TextBox textBox_image_idle;
        private Button button_image_hit;
        private Label label9;
        private TextBox textBox_image_hit;
        private Button button_image_dead;
        private Label label8;
        private TextBox textBox_image_dead;
        private Label label6;
        private Button button_menu_switch;
        private Label label22;
        private TextBox textBox_sound_menu_switch;
        private Button button_menu_ready;
        private Label label23;
        private TextBox textBox_sound_menu_ready;
        private Button button_land_to;
        private Label label24;
        private TextBox textBox_sound_lands_to;
        private Button button_jump_out;
        private Label label25;
        private TextBox textBox_sound_jumps_out;
        private Button button_import_hit3;
        private Label label26;
        private TextBox textBox_sound_hit3;
        private Button button_import_hit2;
        private Label label27;
        private TextBox textBox_sound_hit2;
        private Button button_import_hit1;
        private Label label28;
        private TextBox textBox_sound_hit1;
        private Button button_import_enter;
        private Label label29;
        private TextBox textBox_enter_through;
        private Button button_import_die;
        private Label label30;
        private TextBox textBox_sound_die;
        private NumericUpDown numeric_hp;
        private Button button_save_changes;
        private Label label43;
        private Label label44;
        private NumericUpDown numeric_max_hp;
        private Label label42;
        private Label label40;
        private ComboBox comboBox_weapons;
        private Label label41;
        private OpenFileDialog import_sound;
        private TextBox textBox_character_description;
        private Label label21;
        private TextBox textBox_mod_name;
        private Label label19;
        private Label label20;
        private Panel panel_configuration;
        private Button button_image_walk_skull;
        private Label label45;
        private TextBox textBox_image_walk_skull;
        private OpenFileDialog import_image;
        private TextBox textBox_character_name;
        private ComboBox comboBox_abilities;
        private NumericUpDown numeric_items;
        private Label label36;
        private NumericUpDown numeric_hearts;
        private Label label35;
        private NumericUpDown numeric_keys;
        private Label label34;
        private Label label33;
        private NumericUpDown numeric_coins;
        private Label label32;
        private NumericUpDown numeric_range;
        private Label label38;
        private NumericUpDown numeric_reload;
        private Label label39;
        private NumericUpDown numeric_shop_price;
        private Label label46;
        private NumericUpDown numeric_cooldown;
        private Label label47;
        private NumericUpDown numeric_abilities;
        private Label label48;
        private Label label49;
        private NumericUpDown numeric_artefacts;
        private Label label37;
        private NumericUpDown numeric_invincibility;
        private Label label50;
        private NumericUpDown numeric_speed;
        private Label label51;
        private NumericUpDown numeric_damage;
        private Label label52;
        private Label label53;
        private ListView listView_mods;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private Button button_delete_mod;
        private Button button_edit_mod1;
        private Button button_back;
        private TabPage Steam;
        private Button button_image_preview;
        private Label label7;
        private TextBox textBox_image_preview;
        private TextBox textBox_steam_name;
        private Label label2;
        private TextBox textBox_steam_description;
        private TextBox textBox_author;
        private Label label4;
        private ErrorProvider errorProvider;
        private TabPage Other;
        private TextBox textBox_description_optional;
        private Label label5;
        private Button button_save_locally;
        private System.Windows.Forms.ColumnHeader Error;
        private Button button_add_description;
        private Button button_remove_description;
        private TextBox textBox_patch;
        private Label label54;
        private ComboBox comboBox_descriptions;
        private GroupBox groupBox1;
        private ToolTip toolTip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label label3;
        private ComboBox comboBox1;
        private Label label1;
        private Button button_image_frozen;
        private Label label31;
        private TextBox textBox_image_frozen;
        private FolderBrowserDialog folderBrowserDialog2;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        private void CleanUp()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose. The finally makes the base form
            // dispose even if disposing a component throws.
            if (disposing)
            {
                try
                {
                    CleanUp();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyForm));
            this.panel_launch_window = new System.Windows.Forms.Panel();
            this.button_quit = new System.Windows.Forms.Button();
            this.button_delete_mod = new System.Windows.Forms.Button();
            this.button_edit_mod1 = new System.Windows.Forms.Button();
            this.listView_mods = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Error = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.button_create_new_mod = new System.Windows.Forms.Button();
            this.button_back = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Configuration = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.numeric_invincibility = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.numeric_coins = new System.Windows.Forms.NumericUpDown();
            this.numeric_speed = new System.Windows.Forms.NumericUpDown();
            this.label34 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.numeric_keys = new System.Windows.Forms.NumericUpDown();
            this.numeric_damage = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.numeric_hearts = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.numeric_range = new System.Windows.Forms.NumericUpDown();
            this.numeric_items = new System.Windows.Forms.NumericUpDown();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.numeric_reload = new System.Windows.Forms.NumericUpDown();
            this.numeric_artefacts = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.numeric_shop_price = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.numeric_abilities = new System.Windows.Forms.NumericUpDown();
            this.numeric_cooldown = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.comboBox_descriptions = new System.Windows.Forms.ComboBox();
            this.numeric_hp = new System.Windows.Forms.NumericUpDown();
            this.button_add_description = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.button_remove_description = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.numeric_max_hp = new System.Windows.Forms.NumericUpDown();
            this.comboBox_abilities = new System.Windows.Forms.ComboBox();
            this.textBox_character_name = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_character_description = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_mod_name = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox_weapons = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.Sprites = new System.Windows.Forms.TabPage();
            this.button_image_frozen = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_image_frozen = new System.Windows.Forms.TextBox();
            this.button_image_walk_skull = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_image_walk_skull = new System.Windows.Forms.TextBox();
            this.button_image_walk = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_image_walk = new System.Windows.Forms.TextBox();
            this.button_image_tournament = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_image_tournament = new System.Windows.Forms.TextBox();
            this.button_image_slide_skull = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_image_slide_skull = new System.Windows.Forms.TextBox();
            this.button_image_slide = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_image_slide = new System.Windows.Forms.TextBox();
            this.button_image_menu = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_image_menu = new System.Windows.Forms.TextBox();
            this.button_image_jump_ingame = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_image_jump_ingame = new System.Windows.Forms.TextBox();
            this.button_image_jump = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_image_jump = new System.Windows.Forms.TextBox();
            this.button_image_idle_skull = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_image_idle_skull = new System.Windows.Forms.TextBox();
            this.button_image_idle = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_image_idle = new System.Windows.Forms.TextBox();
            this.button_image_hit = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_image_hit = new System.Windows.Forms.TextBox();
            this.button_image_dead = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_image_dead = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Sounds = new System.Windows.Forms.TabPage();
            this.button_menu_switch = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_sound_menu_switch = new System.Windows.Forms.TextBox();
            this.button_menu_ready = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_sound_menu_ready = new System.Windows.Forms.TextBox();
            this.button_land_to = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_sound_lands_to = new System.Windows.Forms.TextBox();
            this.button_jump_out = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_sound_jumps_out = new System.Windows.Forms.TextBox();
            this.button_import_hit3 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_sound_hit3 = new System.Windows.Forms.TextBox();
            this.button_import_hit2 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_sound_hit2 = new System.Windows.Forms.TextBox();
            this.button_import_hit1 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_sound_hit1 = new System.Windows.Forms.TextBox();
            this.button_import_enter = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_enter_through = new System.Windows.Forms.TextBox();
            this.button_import_die = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_sound_die = new System.Windows.Forms.TextBox();
            this.Steam = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_patch = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.button_image_preview = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_image_preview = new System.Windows.Forms.TextBox();
            this.textBox_steam_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_steam_description = new System.Windows.Forms.TextBox();
            this.Other = new System.Windows.Forms.TabPage();
            this.textBox_description_optional = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_author = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_save_changes = new System.Windows.Forms.Button();
            this.previewImages = new System.Windows.Forms.ImageList(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.selectPreviewImage = new System.Windows.Forms.OpenFileDialog();
            this.import_sound = new System.Windows.Forms.OpenFileDialog();
            this.panel_configuration = new System.Windows.Forms.Panel();
            this.button_save_locally = new System.Windows.Forms.Button();
            this.import_image = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel_launch_window.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Configuration.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_invincibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_coins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_keys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_damage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_hearts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_range)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_reload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_artefacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_shop_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_abilities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_cooldown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_hp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_max_hp)).BeginInit();
            this.Sprites.SuspendLayout();
            this.Sounds.SuspendLayout();
            this.Steam.SuspendLayout();
            this.Other.SuspendLayout();
            this.panel_configuration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_launch_window
            // 
            this.panel_launch_window.Controls.Add(this.button_quit);
            this.panel_launch_window.Controls.Add(this.button_delete_mod);
            this.panel_launch_window.Controls.Add(this.button_edit_mod1);
            this.panel_launch_window.Controls.Add(this.listView_mods);
            this.panel_launch_window.Controls.Add(this.button_create_new_mod);
            this.panel_launch_window.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_launch_window.Location = new System.Drawing.Point(0, 0);
            this.panel_launch_window.Name = "panel_launch_window";
            this.panel_launch_window.Size = new System.Drawing.Size(764, 415);
            this.panel_launch_window.TabIndex = 0;
            // 
            // button_quit
            // 
            this.button_quit.Location = new System.Drawing.Point(608, 366);
            this.button_quit.Name = "button_quit";
            this.button_quit.Size = new System.Drawing.Size(150, 45);
            this.button_quit.TabIndex = 5;
            this.button_quit.Text = "Quit";
            this.button_quit.UseVisualStyleBackColor = true;
            this.button_quit.Visible = false;
            this.button_quit.Click += new System.EventHandler(this.button_quit_Click);
            // 
            // button_delete_mod
            // 
            this.button_delete_mod.Enabled = false;
            this.button_delete_mod.Location = new System.Drawing.Point(317, 366);
            this.button_delete_mod.Name = "button_delete_mod";
            this.button_delete_mod.Size = new System.Drawing.Size(150, 45);
            this.button_delete_mod.TabIndex = 4;
            this.button_delete_mod.Text = "Delete Mod";
            this.button_delete_mod.UseVisualStyleBackColor = true;
            this.button_delete_mod.Click += new System.EventHandler(this.button_delete_mod_Click);
            // 
            // button_edit_mod1
            // 
            this.button_edit_mod1.Enabled = false;
            this.button_edit_mod1.Location = new System.Drawing.Point(161, 366);
            this.button_edit_mod1.Name = "button_edit_mod1";
            this.button_edit_mod1.Size = new System.Drawing.Size(150, 45);
            this.button_edit_mod1.TabIndex = 3;
            this.button_edit_mod1.Text = "Edit Mod";
            this.button_edit_mod1.UseVisualStyleBackColor = true;
            this.button_edit_mod1.Click += new System.EventHandler(this.button_edit_mod1_Click);
            // 
            // listView_mods
            // 
            this.listView_mods.BackColor = System.Drawing.SystemColors.Window;
            this.listView_mods.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.Error});
            this.listView_mods.FullRowSelect = true;
            this.listView_mods.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_mods.Location = new System.Drawing.Point(5, 4);
            this.listView_mods.Name = "listView_mods";
            this.listView_mods.Size = new System.Drawing.Size(753, 356);
            this.listView_mods.TabIndex = 1;
            this.listView_mods.UseCompatibleStateImageBehavior = false;
            this.listView_mods.View = System.Windows.Forms.View.Details;
            this.listView_mods.SelectedIndexChanged += new System.EventHandler(this.listView_mods_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Mod Name";
            this.columnHeader1.Width = 171;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "On Steam";
            this.columnHeader2.Width = 82;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Local copy";
            this.columnHeader3.Width = 66;
            // 
            // Error
            // 
            this.Error.Text = "Error";
            this.Error.Width = 420;
            // 
            // button_create_new_mod
            // 
            this.button_create_new_mod.Location = new System.Drawing.Point(5, 366);
            this.button_create_new_mod.Name = "button_create_new_mod";
            this.button_create_new_mod.Size = new System.Drawing.Size(150, 45);
            this.button_create_new_mod.TabIndex = 2;
            this.button_create_new_mod.Text = "Create New Mod";
            this.button_create_new_mod.UseVisualStyleBackColor = true;
            this.button_create_new_mod.Visible = false;
            this.button_create_new_mod.Click += new System.EventHandler(this.button_create_new_mod_Click);
            // 
            // button_back
            // 
            this.button_back.Location = new System.Drawing.Point(5, 366);
            this.button_back.Name = "button_back";
            this.button_back.Size = new System.Drawing.Size(150, 45);
            this.button_back.TabIndex = 25;
            this.button_back.Text = "Back";
            this.button_back.UseVisualStyleBackColor = true;
            this.button_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Configuration);
            this.tabControl1.Controls.Add(this.Sprites);
            this.tabControl1.Controls.Add(this.Sounds);
            this.tabControl1.Controls.Add(this.Steam);
            this.tabControl1.Controls.Add(this.Other);
            this.tabControl1.Location = new System.Drawing.Point(1, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(757, 356);
            this.tabControl1.TabIndex = 1;
            // 
            // Configuration
            // 
            this.Configuration.BackColor = System.Drawing.Color.Transparent;
            this.Configuration.Controls.Add(this.groupBox1);
            this.Configuration.Controls.Add(this.label43);
            this.Configuration.Controls.Add(this.comboBox_descriptions);
            this.Configuration.Controls.Add(this.numeric_hp);
            this.Configuration.Controls.Add(this.button_add_description);
            this.Configuration.Controls.Add(this.label42);
            this.Configuration.Controls.Add(this.button_remove_description);
            this.Configuration.Controls.Add(this.label33);
            this.Configuration.Controls.Add(this.numeric_max_hp);
            this.Configuration.Controls.Add(this.comboBox_abilities);
            this.Configuration.Controls.Add(this.textBox_character_name);
            this.Configuration.Controls.Add(this.label20);
            this.Configuration.Controls.Add(this.textBox_character_description);
            this.Configuration.Controls.Add(this.label21);
            this.Configuration.Controls.Add(this.textBox_mod_name);
            this.Configuration.Controls.Add(this.label19);
            this.Configuration.Controls.Add(this.label40);
            this.Configuration.Controls.Add(this.comboBox_weapons);
            this.Configuration.Controls.Add(this.label41);
            this.Configuration.Controls.Add(this.label44);
            this.Configuration.Location = new System.Drawing.Point(4, 22);
            this.Configuration.Name = "Configuration";
            this.Configuration.Size = new System.Drawing.Size(749, 330);
            this.Configuration.TabIndex = 2;
            this.Configuration.Text = "Configuration";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.numeric_invincibility);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.numeric_coins);
            this.groupBox1.Controls.Add(this.numeric_speed);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.numeric_keys);
            this.groupBox1.Controls.Add(this.numeric_damage);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.numeric_hearts);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.numeric_range);
            this.groupBox1.Controls.Add(this.numeric_items);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.numeric_reload);
            this.groupBox1.Controls.Add(this.numeric_artefacts);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.numeric_shop_price);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.numeric_abilities);
            this.groupBox1.Controls.Add(this.numeric_cooldown);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Location = new System.Drawing.Point(276, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(452, 226);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Multipliers";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(68, 34);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(60, 13);
            this.label32.TabIndex = 89;
            this.label32.Text = "Coins drop:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numeric_invincibility
            // 
            this.numeric_invincibility.Location = new System.Drawing.Point(370, 161);
            this.numeric_invincibility.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numeric_invincibility.Name = "numeric_invincibility";
            this.numeric_invincibility.Size = new System.Drawing.Size(56, 20);
            this.numeric_invincibility.TabIndex = 24;
            this.numeric_invincibility.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_invincibility, "Range: 0-3. Represents additional invincibility\r\ntime added to the character.");
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(233, 164);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(131, 13);
            this.label50.TabIndex = 116;
            this.label50.Text = "Additional invincibility time:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numeric_coins
            // 
            this.numeric_coins.DecimalPlaces = 2;
            this.numeric_coins.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_coins.Location = new System.Drawing.Point(134, 31);
            this.numeric_coins.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numeric_coins.Name = "numeric_coins";
            this.numeric_coins.Size = new System.Drawing.Size(56, 20);
            this.numeric_coins.TabIndex = 12;
            this.numeric_coins.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_coins, "Range: 0-3. Higher means more coins to be dropped.");
            this.numeric_coins.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numeric_speed
            // 
            this.numeric_speed.DecimalPlaces = 2;
            this.numeric_speed.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_speed.Location = new System.Drawing.Point(370, 135);
            this.numeric_speed.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.numeric_speed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_speed.Name = "numeric_speed";
            this.numeric_speed.Size = new System.Drawing.Size(56, 20);
            this.numeric_speed.TabIndex = 23;
            this.numeric_speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_speed, "Range: 0.1-1.5. Higher means character runs faster.");
            this.numeric_speed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(71, 60);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(57, 13);
            this.label34.TabIndex = 92;
            this.label34.Text = "Keys drop:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(276, 138);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(88, 13);
            this.label51.TabIndex = 114;
            this.label51.Text = "Character speed:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numeric_keys
            // 
            this.numeric_keys.DecimalPlaces = 2;
            this.numeric_keys.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_keys.Location = new System.Drawing.Point(134, 57);
            this.numeric_keys.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numeric_keys.Name = "numeric_keys";
            this.numeric_keys.Size = new System.Drawing.Size(56, 20);
            this.numeric_keys.TabIndex = 13;
            this.numeric_keys.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_keys, "Range: 0-3. Higher means more keys to be dropped.");
            this.numeric_keys.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numeric_damage
            // 
            this.numeric_damage.DecimalPlaces = 2;
            this.numeric_damage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_damage.Location = new System.Drawing.Point(370, 109);
            this.numeric_damage.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numeric_damage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_damage.Name = "numeric_damage";
            this.numeric_damage.Size = new System.Drawing.Size(56, 20);
            this.numeric_damage.TabIndex = 22;
            this.numeric_damage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_damage, "Range: 0.1-3. Higher means weapon deals more damage.");
            this.numeric_damage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(63, 86);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 13);
            this.label35.TabIndex = 94;
            this.label35.Text = "Hearts drop:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(272, 112);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(92, 13);
            this.label52.TabIndex = 112;
            this.label52.Text = "Weapon damage:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numeric_hearts
            // 
            this.numeric_hearts.DecimalPlaces = 2;
            this.numeric_hearts.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_hearts.Location = new System.Drawing.Point(134, 83);
            this.numeric_hearts.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numeric_hearts.Name = "numeric_hearts";
            this.numeric_hearts.Size = new System.Drawing.Size(56, 20);
            this.numeric_hearts.TabIndex = 14;
            this.numeric_hearts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_hearts, "Range: 0-3. Higher means more hearts to be dropped.");
            this.numeric_hearts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(277, 157);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(0, 13);
            this.label53.TabIndex = 111;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(69, 112);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 13);
            this.label36.TabIndex = 96;
            this.label36.Text = "Items drop:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numeric_range
            // 
            this.numeric_range.DecimalPlaces = 2;
            this.numeric_range.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_range.Location = new System.Drawing.Point(370, 83);
            this.numeric_range.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_range.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numeric_range.Name = "numeric_range";
            this.numeric_range.Size = new System.Drawing.Size(56, 20);
            this.numeric_range.TabIndex = 21;
            this.numeric_range.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_range, "Range: 0.1-10. Higher means weapon\'s bullets travel further.");
            this.numeric_range.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numeric_items
            // 
            this.numeric_items.DecimalPlaces = 2;
            this.numeric_items.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_items.Location = new System.Drawing.Point(134, 109);
            this.numeric_items.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numeric_items.Name = "numeric_items";
            this.numeric_items.Size = new System.Drawing.Size(56, 20);
            this.numeric_items.TabIndex = 15;
            this.numeric_items.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_items, "Range: 0-2. Higher means more items to be dropped.");
            this.numeric_items.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(283, 86);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(81, 13);
            this.label38.TabIndex = 109;
            this.label38.Text = "Weapon range:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(52, 138);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(76, 13);
            this.label37.TabIndex = 98;
            this.label37.Text = "Artefacts drop:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numeric_reload
            // 
            this.numeric_reload.DecimalPlaces = 2;
            this.numeric_reload.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_reload.Location = new System.Drawing.Point(370, 57);
            this.numeric_reload.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_reload.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.numeric_reload.Name = "numeric_reload";
            this.numeric_reload.Size = new System.Drawing.Size(56, 20);
            this.numeric_reload.TabIndex = 20;
            this.numeric_reload.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_reload, "Range: 0.3-10. Lower means weapon reloads faster.");
            this.numeric_reload.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numeric_artefacts
            // 
            this.numeric_artefacts.DecimalPlaces = 2;
            this.numeric_artefacts.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_artefacts.Location = new System.Drawing.Point(134, 135);
            this.numeric_artefacts.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numeric_artefacts.Name = "numeric_artefacts";
            this.numeric_artefacts.Size = new System.Drawing.Size(56, 20);
            this.numeric_artefacts.TabIndex = 16;
            this.numeric_artefacts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_artefacts, "Range: 0-2. Higher means more artefacts to be dropped.");
            this.numeric_artefacts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(222, 60);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(142, 13);
            this.label39.TabIndex = 107;
            this.label39.Text = "Weapon reload and fire rate:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(63, 191);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(0, 13);
            this.label49.TabIndex = 100;
            // 
            // numeric_shop_price
            // 
            this.numeric_shop_price.DecimalPlaces = 2;
            this.numeric_shop_price.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_shop_price.Location = new System.Drawing.Point(370, 31);
            this.numeric_shop_price.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_shop_price.Name = "numeric_shop_price";
            this.numeric_shop_price.Size = new System.Drawing.Size(56, 20);
            this.numeric_shop_price.TabIndex = 19;
            this.numeric_shop_price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_shop_price, "Range: 0-1. Lower means cheaper weapons.");
            this.numeric_shop_price.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(59, 164);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(69, 13);
            this.label48.TabIndex = 101;
            this.label48.Text = "Abilities drop:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(303, 34);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(61, 13);
            this.label46.TabIndex = 105;
            this.label46.Text = "Shop price:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numeric_abilities
            // 
            this.numeric_abilities.DecimalPlaces = 2;
            this.numeric_abilities.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_abilities.Location = new System.Drawing.Point(134, 161);
            this.numeric_abilities.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numeric_abilities.Name = "numeric_abilities";
            this.numeric_abilities.Size = new System.Drawing.Size(56, 20);
            this.numeric_abilities.TabIndex = 17;
            this.numeric_abilities.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_abilities, "Range: 0-2. Higher means more abilities to be dropped.");
            this.numeric_abilities.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numeric_cooldown
            // 
            this.numeric_cooldown.DecimalPlaces = 2;
            this.numeric_cooldown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numeric_cooldown.Location = new System.Drawing.Point(134, 187);
            this.numeric_cooldown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numeric_cooldown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.numeric_cooldown.Name = "numeric_cooldown";
            this.numeric_cooldown.Size = new System.Drawing.Size(56, 20);
            this.numeric_cooldown.TabIndex = 18;
            this.numeric_cooldown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_cooldown, "Range: 0.3-10. Lower means faster ability recharge.");
            this.numeric_cooldown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(20, 190);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(108, 13);
            this.label47.TabIndex = 103;
            this.label47.Text = "Ability cooldown time:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(610, 24);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(25, 13);
            this.label43.TabIndex = 39;
            this.label43.Text = "HP:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_descriptions
            // 
            this.comboBox_descriptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_descriptions.FormattingEnabled = true;
            this.comboBox_descriptions.Items.AddRange(new object[] {
            "Description1"});
            this.comboBox_descriptions.Location = new System.Drawing.Point(88, 92);
            this.comboBox_descriptions.Name = "comboBox_descriptions";
            this.comboBox_descriptions.Size = new System.Drawing.Size(120, 21);
            this.comboBox_descriptions.TabIndex = 4;
            this.comboBox_descriptions.SelectedIndexChanged += new System.EventHandler(this.comboBox_descriptions_SelectedIndexChanged);
            // 
            // numeric_hp
            // 
            this.numeric_hp.Location = new System.Drawing.Point(641, 21);
            this.numeric_hp.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numeric_hp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_hp.Name = "numeric_hp";
            this.numeric_hp.Size = new System.Drawing.Size(56, 20);
            this.numeric_hp.TabIndex = 10;
            this.numeric_hp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_hp, "Starting character\'s HP. Cannot be higher\r\nthan max HP. (Range: 1-20)");
            this.numeric_hp.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numeric_hp.ValueChanged += new System.EventHandler(this.numeric_hp_ValueChanged);
            // 
            // button_add_description
            // 
            this.button_add_description.Location = new System.Drawing.Point(213, 92);
            this.button_add_description.Name = "button_add_description";
            this.button_add_description.Size = new System.Drawing.Size(21, 21);
            this.button_add_description.TabIndex = 5;
            this.button_add_description.Text = "+";
            this.toolTip1.SetToolTip(this.button_add_description, "Add one description");
            this.button_add_description.UseVisualStyleBackColor = true;
            this.button_add_description.Click += new System.EventHandler(this.button_add_description_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(589, 59);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(48, 13);
            this.label42.TabIndex = 75;
            this.label42.Text = "Max HP:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label42.Click += new System.EventHandler(this.label42_Click);
            // 
            // button_remove_description
            // 
            this.button_remove_description.Location = new System.Drawing.Point(238, 92);
            this.button_remove_description.Name = "button_remove_description";
            this.button_remove_description.Size = new System.Drawing.Size(21, 21);
            this.button_remove_description.TabIndex = 6;
            this.button_remove_description.Text = "-";
            this.toolTip1.SetToolTip(this.button_remove_description, "Remove last description");
            this.button_remove_description.UseVisualStyleBackColor = true;
            this.button_remove_description.Click += new System.EventHandler(this.button_remove_description_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label33.Location = new System.Drawing.Point(439, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(0, 13);
            this.label33.TabIndex = 91;
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numeric_max_hp
            // 
            this.numeric_max_hp.Location = new System.Drawing.Point(641, 55);
            this.numeric_max_hp.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numeric_max_hp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numeric_max_hp.Name = "numeric_max_hp";
            this.numeric_max_hp.Size = new System.Drawing.Size(56, 20);
            this.numeric_max_hp.TabIndex = 11;
            this.numeric_max_hp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.numeric_max_hp, "Starting character\'s max HP. Cannot be \r\nlower than HP. (Range: 1-20)");
            this.numeric_max_hp.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numeric_max_hp.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // comboBox_abilities
            // 
            this.comboBox_abilities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_abilities.FormattingEnabled = true;
            this.comboBox_abilities.Items.AddRange(new object[] {
            "Feather",
            "Bubble",
            "Propeller",
            "Icicle",
            "Teleporter",
            "Nails",
            "Teddy",
            "Egg Bomb",
            "Iron Wings"});
            this.comboBox_abilities.Location = new System.Drawing.Point(381, 52);
            this.comboBox_abilities.Name = "comboBox_abilities";
            this.comboBox_abilities.Size = new System.Drawing.Size(171, 21);
            this.comboBox_abilities.TabIndex = 9;
            this.toolTip1.SetToolTip(this.comboBox_abilities, "Starting character\'s ability");
            // 
            // textBox_character_name
            // 
            this.textBox_character_name.Location = new System.Drawing.Point(88, 52);
            this.textBox_character_name.Name = "textBox_character_name";
            this.textBox_character_name.Size = new System.Drawing.Size(171, 20);
            this.textBox_character_name.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBox_character_name, "Character name displayed in the game.");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(44, 55);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 86;
            this.label20.Text = "Name:";
            // 
            // textBox_character_description
            // 
            this.textBox_character_description.Location = new System.Drawing.Point(88, 119);
            this.textBox_character_description.Multiline = true;
            this.textBox_character_description.Name = "textBox_character_description";
            this.textBox_character_description.Size = new System.Drawing.Size(171, 192);
            this.textBox_character_description.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBox_character_description, "This description will be used in Log window.\r\nTo break a line use # symbol withou" +
        "t spaces\r\nbetween the words (example: \"Item:#Cloak\"). ");
            this.textBox_character_description.LostFocus += new System.EventHandler(this.textBox_character_description_LostFocus);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 96);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 13);
            this.label21.TabIndex = 84;
            this.label21.Text = "Descriptions:";
            // 
            // textBox_mod_name
            // 
            this.textBox_mod_name.Location = new System.Drawing.Point(88, 18);
            this.textBox_mod_name.Name = "textBox_mod_name";
            this.textBox_mod_name.Size = new System.Drawing.Size(171, 20);
            this.textBox_mod_name.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBox_mod_name, "Used to name a folder (allowed symbols: a-z, A-Z, 0..9, _ )");
            this.textBox_mod_name.GotFocus += new System.EventHandler(this.textBox_mod_name_GotFocus);
            this.textBox_mod_name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_mod_name_KeyPress);
            this.textBox_mod_name.LostFocus += new System.EventHandler(this.textBox_mod_name_LostFocus);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(22, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 13);
            this.label19.TabIndex = 81;
            this.label19.Text = "Mod name:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(338, 55);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(37, 13);
            this.label40.TabIndex = 79;
            this.label40.Text = "Ability:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_weapons
            // 
            this.comboBox_weapons.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_weapons.FormattingEnabled = true;
            this.comboBox_weapons.Items.AddRange(new object[] {
            "Pistol",
            "Double Pistol",
            "Shotgun",
            "Small Crystal Gun",
            "Medium Crystal Gun",
            "Big Crystal Gun",
            "Acid Gun",
            "Black Matter Gun",
            "Compressor",
            "Small Purple Blaster",
            "Medium Purple Blaster",
            "Big Purple Blaster",
            "Pistol Spec 2",
            "Razor Gun",
            "Railgun",
            "Ice Gun",
            "Nail Gun",
            "Azure",
            "Golden Gun",
            "Grenade Launcher",
            "Knife Arbalest",
            "Poison Gun",
            "Rocket Launcher",
            "Teeny Tiny Laser Gun",
            "Zip",
            "Toaster",
            "Swift",
            "Drizzler",
            "Harpoon",
            "Snowball Cannon",
            "Plasma Gun",
            "Crowbar",
            "Pickaxe",
            "Chain",
            "Mace",
            "Void",
            "Dominator",
            "Frostbite",
            "Icy",
            "Polar MG",
            "Fracture Gun",
            "Spool",
            "Swarm Gun",
            "Blitz",
            "Magnetic Gun",
            "Piranha",
            "Zig Zag"});
            this.comboBox_weapons.Location = new System.Drawing.Point(381, 18);
            this.comboBox_weapons.Name = "comboBox_weapons";
            this.comboBox_weapons.Size = new System.Drawing.Size(171, 21);
            this.comboBox_weapons.TabIndex = 8;
            this.toolTip1.SetToolTip(this.comboBox_weapons, "Starting character\'s weapon");
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(324, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(51, 13);
            this.label41.TabIndex = 77;
            this.label41.Text = "Weapon:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(454, 50);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(0, 13);
            this.label44.TabIndex = 37;
            // 
            // Sprites
            // 
            this.Sprites.BackColor = System.Drawing.Color.Transparent;
            this.Sprites.Controls.Add(this.button_image_frozen);
            this.Sprites.Controls.Add(this.label31);
            this.Sprites.Controls.Add(this.textBox_image_frozen);
            this.Sprites.Controls.Add(this.button_image_walk_skull);
            this.Sprites.Controls.Add(this.label45);
            this.Sprites.Controls.Add(this.textBox_image_walk_skull);
            this.Sprites.Controls.Add(this.button_image_walk);
            this.Sprites.Controls.Add(this.label13);
            this.Sprites.Controls.Add(this.textBox_image_walk);
            this.Sprites.Controls.Add(this.button_image_tournament);
            this.Sprites.Controls.Add(this.label14);
            this.Sprites.Controls.Add(this.textBox_image_tournament);
            this.Sprites.Controls.Add(this.button_image_slide_skull);
            this.Sprites.Controls.Add(this.label15);
            this.Sprites.Controls.Add(this.textBox_image_slide_skull);
            this.Sprites.Controls.Add(this.button_image_slide);
            this.Sprites.Controls.Add(this.label16);
            this.Sprites.Controls.Add(this.textBox_image_slide);
            this.Sprites.Controls.Add(this.button_image_menu);
            this.Sprites.Controls.Add(this.label17);
            this.Sprites.Controls.Add(this.textBox_image_menu);
            this.Sprites.Controls.Add(this.button_image_jump_ingame);
            this.Sprites.Controls.Add(this.label18);
            this.Sprites.Controls.Add(this.textBox_image_jump_ingame);
            this.Sprites.Controls.Add(this.button_image_jump);
            this.Sprites.Controls.Add(this.label12);
            this.Sprites.Controls.Add(this.textBox_image_jump);
            this.Sprites.Controls.Add(this.button_image_idle_skull);
            this.Sprites.Controls.Add(this.label11);
            this.Sprites.Controls.Add(this.textBox_image_idle_skull);
            this.Sprites.Controls.Add(this.button_image_idle);
            this.Sprites.Controls.Add(this.label10);
            this.Sprites.Controls.Add(this.textBox_image_idle);
            this.Sprites.Controls.Add(this.button_image_hit);
            this.Sprites.Controls.Add(this.label9);
            this.Sprites.Controls.Add(this.textBox_image_hit);
            this.Sprites.Controls.Add(this.button_image_dead);
            this.Sprites.Controls.Add(this.label8);
            this.Sprites.Controls.Add(this.textBox_image_dead);
            this.Sprites.Controls.Add(this.label6);
            this.Sprites.Location = new System.Drawing.Point(4, 22);
            this.Sprites.Name = "Sprites";
            this.Sprites.Padding = new System.Windows.Forms.Padding(3);
            this.Sprites.Size = new System.Drawing.Size(749, 330);
            this.Sprites.TabIndex = 0;
            this.Sprites.Text = "Sprites";
            // 
            // button_image_frozen
            // 
            this.button_image_frozen.Location = new System.Drawing.Point(279, 286);
            this.button_image_frozen.Name = "button_image_frozen";
            this.button_image_frozen.Size = new System.Drawing.Size(75, 22);
            this.button_image_frozen.TabIndex = 17;
            this.button_image_frozen.Text = "Import...";
            this.button_image_frozen.UseVisualStyleBackColor = true;
            this.button_image_frozen.Click += new System.EventHandler(this.button_image_frozen_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(49, 291);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(42, 13);
            this.label31.TabIndex = 41;
            this.label31.Text = "Frozen:";
            // 
            // textBox_image_frozen
            // 
            this.textBox_image_frozen.Location = new System.Drawing.Point(97, 287);
            this.textBox_image_frozen.Name = "textBox_image_frozen";
            this.textBox_image_frozen.ReadOnly = true;
            this.textBox_image_frozen.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_frozen.TabIndex = 16;
            // 
            // button_image_walk_skull
            // 
            this.button_image_walk_skull.Location = new System.Drawing.Point(655, 58);
            this.button_image_walk_skull.Name = "button_image_walk_skull";
            this.button_image_walk_skull.Size = new System.Drawing.Size(75, 22);
            this.button_image_walk_skull.TabIndex = 21;
            this.button_image_walk_skull.Text = "Import...";
            this.button_image_walk_skull.UseVisualStyleBackColor = true;
            this.button_image_walk_skull.Click += new System.EventHandler(this.button_image_walk_skull_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(364, 63);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(103, 13);
            this.label45.TabIndex = 38;
            this.label45.Text = "Walk (Skull keeper):";
            // 
            // textBox_image_walk_skull
            // 
            this.textBox_image_walk_skull.Location = new System.Drawing.Point(473, 59);
            this.textBox_image_walk_skull.Name = "textBox_image_walk_skull";
            this.textBox_image_walk_skull.ReadOnly = true;
            this.textBox_image_walk_skull.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_walk_skull.TabIndex = 20;
            // 
            // button_image_walk
            // 
            this.button_image_walk.Location = new System.Drawing.Point(279, 58);
            this.button_image_walk.Name = "button_image_walk";
            this.button_image_walk.Size = new System.Drawing.Size(75, 22);
            this.button_image_walk.TabIndex = 5;
            this.button_image_walk.Text = "Import...";
            this.button_image_walk.UseVisualStyleBackColor = true;
            this.button_image_walk.Click += new System.EventHandler(this.button_image_walk_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(56, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 35;
            this.label13.Text = "Walk:";
            // 
            // textBox_image_walk
            // 
            this.textBox_image_walk.Location = new System.Drawing.Point(97, 59);
            this.textBox_image_walk.Name = "textBox_image_walk";
            this.textBox_image_walk.ReadOnly = true;
            this.textBox_image_walk.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_walk.TabIndex = 4;
            // 
            // button_image_tournament
            // 
            this.button_image_tournament.Location = new System.Drawing.Point(655, 172);
            this.button_image_tournament.Name = "button_image_tournament";
            this.button_image_tournament.Size = new System.Drawing.Size(75, 22);
            this.button_image_tournament.TabIndex = 27;
            this.button_image_tournament.Text = "Import...";
            this.button_image_tournament.UseVisualStyleBackColor = true;
            this.button_image_tournament.Click += new System.EventHandler(this.button_image_tournament_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(400, 177);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 13);
            this.label14.TabIndex = 32;
            this.label14.Text = "Tournament:";
            // 
            // textBox_image_tournament
            // 
            this.textBox_image_tournament.Location = new System.Drawing.Point(473, 173);
            this.textBox_image_tournament.Name = "textBox_image_tournament";
            this.textBox_image_tournament.ReadOnly = true;
            this.textBox_image_tournament.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_tournament.TabIndex = 26;
            // 
            // button_image_slide_skull
            // 
            this.button_image_slide_skull.Location = new System.Drawing.Point(655, 96);
            this.button_image_slide_skull.Name = "button_image_slide_skull";
            this.button_image_slide_skull.Size = new System.Drawing.Size(75, 22);
            this.button_image_slide_skull.TabIndex = 23;
            this.button_image_slide_skull.Text = "Import...";
            this.button_image_slide_skull.UseVisualStyleBackColor = true;
            this.button_image_slide_skull.Click += new System.EventHandler(this.button_image_slide_skull_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(366, 101);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "Slide (Skull keeper):";
            // 
            // textBox_image_slide_skull
            // 
            this.textBox_image_slide_skull.Location = new System.Drawing.Point(473, 97);
            this.textBox_image_slide_skull.Name = "textBox_image_slide_skull";
            this.textBox_image_slide_skull.ReadOnly = true;
            this.textBox_image_slide_skull.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_slide_skull.TabIndex = 22;
            // 
            // button_image_slide
            // 
            this.button_image_slide.Location = new System.Drawing.Point(279, 172);
            this.button_image_slide.Name = "button_image_slide";
            this.button_image_slide.Size = new System.Drawing.Size(75, 22);
            this.button_image_slide.TabIndex = 11;
            this.button_image_slide.Text = "Import...";
            this.button_image_slide.UseVisualStyleBackColor = true;
            this.button_image_slide.Click += new System.EventHandler(this.button_image_slide_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(58, 177);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Slide:";
            // 
            // textBox_image_slide
            // 
            this.textBox_image_slide.Location = new System.Drawing.Point(97, 173);
            this.textBox_image_slide.Name = "textBox_image_slide";
            this.textBox_image_slide.ReadOnly = true;
            this.textBox_image_slide.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_slide.TabIndex = 10;
            // 
            // button_image_menu
            // 
            this.button_image_menu.Location = new System.Drawing.Point(655, 134);
            this.button_image_menu.Name = "button_image_menu";
            this.button_image_menu.Size = new System.Drawing.Size(75, 22);
            this.button_image_menu.TabIndex = 25;
            this.button_image_menu.Text = "Import...";
            this.button_image_menu.UseVisualStyleBackColor = true;
            this.button_image_menu.Click += new System.EventHandler(this.button12_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(430, 139);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 13);
            this.label17.TabIndex = 23;
            this.label17.Text = "Menu:";
            // 
            // textBox_image_menu
            // 
            this.textBox_image_menu.Location = new System.Drawing.Point(473, 135);
            this.textBox_image_menu.Name = "textBox_image_menu";
            this.textBox_image_menu.ReadOnly = true;
            this.textBox_image_menu.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_menu.TabIndex = 24;
            // 
            // button_image_jump_ingame
            // 
            this.button_image_jump_ingame.Location = new System.Drawing.Point(279, 210);
            this.button_image_jump_ingame.Name = "button_image_jump_ingame";
            this.button_image_jump_ingame.Size = new System.Drawing.Size(75, 22);
            this.button_image_jump_ingame.TabIndex = 13;
            this.button_image_jump_ingame.Text = "Import...";
            this.button_image_jump_ingame.UseVisualStyleBackColor = true;
            this.button_image_jump_ingame.Click += new System.EventHandler(this.button_image_jump_ingame_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 215);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 13);
            this.label18.TabIndex = 20;
            this.label18.Text = "Jump (in game):";
            // 
            // textBox_image_jump_ingame
            // 
            this.textBox_image_jump_ingame.Location = new System.Drawing.Point(97, 211);
            this.textBox_image_jump_ingame.Name = "textBox_image_jump_ingame";
            this.textBox_image_jump_ingame.ReadOnly = true;
            this.textBox_image_jump_ingame.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_jump_ingame.TabIndex = 12;
            // 
            // button_image_jump
            // 
            this.button_image_jump.Location = new System.Drawing.Point(279, 248);
            this.button_image_jump.Name = "button_image_jump";
            this.button_image_jump.Size = new System.Drawing.Size(75, 22);
            this.button_image_jump.TabIndex = 15;
            this.button_image_jump.Text = "Import...";
            this.button_image_jump.UseVisualStyleBackColor = true;
            this.button_image_jump.Click += new System.EventHandler(this.button_image_jump_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 253);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Jump (menu):";
            // 
            // textBox_image_jump
            // 
            this.textBox_image_jump.Location = new System.Drawing.Point(97, 249);
            this.textBox_image_jump.Name = "textBox_image_jump";
            this.textBox_image_jump.ReadOnly = true;
            this.textBox_image_jump.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_jump.TabIndex = 14;
            // 
            // button_image_idle_skull
            // 
            this.button_image_idle_skull.Location = new System.Drawing.Point(655, 20);
            this.button_image_idle_skull.Name = "button_image_idle_skull";
            this.button_image_idle_skull.Size = new System.Drawing.Size(75, 22);
            this.button_image_idle_skull.TabIndex = 19;
            this.button_image_idle_skull.Text = "Import...";
            this.button_image_idle_skull.UseVisualStyleBackColor = true;
            this.button_image_idle_skull.Click += new System.EventHandler(this.button_image_idle_skull_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(372, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Idle (Skull keeper):";
            // 
            // textBox_image_idle_skull
            // 
            this.textBox_image_idle_skull.Location = new System.Drawing.Point(473, 21);
            this.textBox_image_idle_skull.Name = "textBox_image_idle_skull";
            this.textBox_image_idle_skull.ReadOnly = true;
            this.textBox_image_idle_skull.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_idle_skull.TabIndex = 18;
            // 
            // button_image_idle
            // 
            this.button_image_idle.Location = new System.Drawing.Point(279, 20);
            this.button_image_idle.Name = "button_image_idle";
            this.button_image_idle.Size = new System.Drawing.Size(75, 22);
            this.button_image_idle.TabIndex = 3;
            this.button_image_idle.Text = "Import...";
            this.button_image_idle.UseVisualStyleBackColor = true;
            this.button_image_idle.Click += new System.EventHandler(this.button_image_idle_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(64, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 11;
            this.label10.Text = "Idle:";
            // 
            // textBox_image_idle
            // 
            this.textBox_image_idle.Location = new System.Drawing.Point(97, 21);
            this.textBox_image_idle.Name = "textBox_image_idle";
            this.textBox_image_idle.ReadOnly = true;
            this.textBox_image_idle.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_idle.TabIndex = 2;
            // 
            // button_image_hit
            // 
            this.button_image_hit.Location = new System.Drawing.Point(279, 96);
            this.button_image_hit.Name = "button_image_hit";
            this.button_image_hit.Size = new System.Drawing.Size(75, 22);
            this.button_image_hit.TabIndex = 7;
            this.button_image_hit.Text = "Import...";
            this.button_image_hit.UseVisualStyleBackColor = true;
            this.button_image_hit.Click += new System.EventHandler(this.button_image_hit_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(68, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Hit:";
            // 
            // textBox_image_hit
            // 
            this.textBox_image_hit.Location = new System.Drawing.Point(97, 97);
            this.textBox_image_hit.Name = "textBox_image_hit";
            this.textBox_image_hit.ReadOnly = true;
            this.textBox_image_hit.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_hit.TabIndex = 6;
            // 
            // button_image_dead
            // 
            this.button_image_dead.Location = new System.Drawing.Point(279, 134);
            this.button_image_dead.Name = "button_image_dead";
            this.button_image_dead.Size = new System.Drawing.Size(75, 22);
            this.button_image_dead.TabIndex = 9;
            this.button_image_dead.Text = "Import...";
            this.button_image_dead.UseVisualStyleBackColor = true;
            this.button_image_dead.Click += new System.EventHandler(this.button_image_dead_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(55, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Dead:";
            // 
            // textBox_image_dead
            // 
            this.textBox_image_dead.Location = new System.Drawing.Point(97, 135);
            this.textBox_image_dead.Name = "textBox_image_dead";
            this.textBox_image_dead.ReadOnly = true;
            this.textBox_image_dead.Size = new System.Drawing.Size(161, 20);
            this.textBox_image_dead.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(-14, 278);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 0;
            // 
            // Sounds
            // 
            this.Sounds.BackColor = System.Drawing.Color.Transparent;
            this.Sounds.Controls.Add(this.button_menu_switch);
            this.Sounds.Controls.Add(this.label22);
            this.Sounds.Controls.Add(this.textBox_sound_menu_switch);
            this.Sounds.Controls.Add(this.button_menu_ready);
            this.Sounds.Controls.Add(this.label23);
            this.Sounds.Controls.Add(this.textBox_sound_menu_ready);
            this.Sounds.Controls.Add(this.button_land_to);
            this.Sounds.Controls.Add(this.label24);
            this.Sounds.Controls.Add(this.textBox_sound_lands_to);
            this.Sounds.Controls.Add(this.button_jump_out);
            this.Sounds.Controls.Add(this.label25);
            this.Sounds.Controls.Add(this.textBox_sound_jumps_out);
            this.Sounds.Controls.Add(this.button_import_hit3);
            this.Sounds.Controls.Add(this.label26);
            this.Sounds.Controls.Add(this.textBox_sound_hit3);
            this.Sounds.Controls.Add(this.button_import_hit2);
            this.Sounds.Controls.Add(this.label27);
            this.Sounds.Controls.Add(this.textBox_sound_hit2);
            this.Sounds.Controls.Add(this.button_import_hit1);
            this.Sounds.Controls.Add(this.label28);
            this.Sounds.Controls.Add(this.textBox_sound_hit1);
            this.Sounds.Controls.Add(this.button_import_enter);
            this.Sounds.Controls.Add(this.label29);
            this.Sounds.Controls.Add(this.textBox_enter_through);
            this.Sounds.Controls.Add(this.button_import_die);
            this.Sounds.Controls.Add(this.label30);
            this.Sounds.Controls.Add(this.textBox_sound_die);
            this.Sounds.Location = new System.Drawing.Point(4, 22);
            this.Sounds.Name = "Sounds";
            this.Sounds.Padding = new System.Windows.Forms.Padding(3);
            this.Sounds.Size = new System.Drawing.Size(749, 330);
            this.Sounds.TabIndex = 1;
            this.Sounds.Text = "Sounds";
            // 
            // button_menu_switch
            // 
            this.button_menu_switch.Location = new System.Drawing.Point(547, 281);
            this.button_menu_switch.Name = "button_menu_switch";
            this.button_menu_switch.Size = new System.Drawing.Size(74, 22);
            this.button_menu_switch.TabIndex = 19;
            this.button_menu_switch.Text = "Import...";
            this.button_menu_switch.UseVisualStyleBackColor = true;
            this.button_menu_switch.Click += new System.EventHandler(this.button_menu_switch_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(117, 285);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 63;
            this.label22.Text = "Menu switch:";
            // 
            // textBox_sound_menu_switch
            // 
            this.textBox_sound_menu_switch.Location = new System.Drawing.Point(193, 282);
            this.textBox_sound_menu_switch.Name = "textBox_sound_menu_switch";
            this.textBox_sound_menu_switch.ReadOnly = true;
            this.textBox_sound_menu_switch.Size = new System.Drawing.Size(333, 20);
            this.textBox_sound_menu_switch.TabIndex = 18;
            // 
            // button_menu_ready
            // 
            this.button_menu_ready.Location = new System.Drawing.Point(547, 248);
            this.button_menu_ready.Name = "button_menu_ready";
            this.button_menu_ready.Size = new System.Drawing.Size(74, 22);
            this.button_menu_ready.TabIndex = 17;
            this.button_menu_ready.Text = "Import...";
            this.button_menu_ready.UseVisualStyleBackColor = true;
            this.button_menu_ready.Click += new System.EventHandler(this.button_menu_ready_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(121, 252);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 13);
            this.label23.TabIndex = 60;
            this.label23.Text = "Menu ready:";
            // 
            // textBox_sound_menu_ready
            // 
            this.textBox_sound_menu_ready.Location = new System.Drawing.Point(193, 249);
            this.textBox_sound_menu_ready.Name = "textBox_sound_menu_ready";
            this.textBox_sound_menu_ready.ReadOnly = true;
            this.textBox_sound_menu_ready.Size = new System.Drawing.Size(333, 20);
            this.textBox_sound_menu_ready.TabIndex = 16;
            // 
            // button_land_to
            // 
            this.button_land_to.Location = new System.Drawing.Point(547, 182);
            this.button_land_to.Name = "button_land_to";
            this.button_land_to.Size = new System.Drawing.Size(74, 22);
            this.button_land_to.TabIndex = 13;
            this.button_land_to.Text = "Import...";
            this.button_land_to.UseVisualStyleBackColor = true;
            this.button_land_to.Click += new System.EventHandler(this.button_land_to_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(139, 186);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 13);
            this.label24.TabIndex = 57;
            this.label24.Text = "Landing:";
            // 
            // textBox_sound_lands_to
            // 
            this.textBox_sound_lands_to.Location = new System.Drawing.Point(193, 183);
            this.textBox_sound_lands_to.Name = "textBox_sound_lands_to";
            this.textBox_sound_lands_to.ReadOnly = true;
            this.textBox_sound_lands_to.Size = new System.Drawing.Size(333, 20);
            this.textBox_sound_lands_to.TabIndex = 12;
            // 
            // button_jump_out
            // 
            this.button_jump_out.Location = new System.Drawing.Point(547, 149);
            this.button_jump_out.Name = "button_jump_out";
            this.button_jump_out.Size = new System.Drawing.Size(74, 22);
            this.button_jump_out.TabIndex = 11;
            this.button_jump_out.Text = "Import...";
            this.button_jump_out.UseVisualStyleBackColor = true;
            this.button_jump_out.Click += new System.EventHandler(this.button_jump_out_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(134, 153);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 54;
            this.label25.Text = "Jump out:";
            // 
            // textBox_sound_jumps_out
            // 
            this.textBox_sound_jumps_out.Location = new System.Drawing.Point(193, 150);
            this.textBox_sound_jumps_out.Name = "textBox_sound_jumps_out";
            this.textBox_sound_jumps_out.ReadOnly = true;
            this.textBox_sound_jumps_out.Size = new System.Drawing.Size(333, 20);
            this.textBox_sound_jumps_out.TabIndex = 10;
            // 
            // button_import_hit3
            // 
            this.button_import_hit3.Location = new System.Drawing.Point(547, 83);
            this.button_import_hit3.Name = "button_import_hit3";
            this.button_import_hit3.Size = new System.Drawing.Size(74, 22);
            this.button_import_hit3.TabIndex = 7;
            this.button_import_hit3.Text = "Import...";
            this.button_import_hit3.UseVisualStyleBackColor = true;
            this.button_import_hit3.Click += new System.EventHandler(this.button_import_hit3_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(106, 87);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(81, 13);
            this.label26.TabIndex = 51;
            this.label26.Text = "Hit (variation 3):";
            // 
            // textBox_sound_hit3
            // 
            this.textBox_sound_hit3.Location = new System.Drawing.Point(193, 84);
            this.textBox_sound_hit3.Name = "textBox_sound_hit3";
            this.textBox_sound_hit3.ReadOnly = true;
            this.textBox_sound_hit3.Size = new System.Drawing.Size(333, 20);
            this.textBox_sound_hit3.TabIndex = 6;
            // 
            // button_import_hit2
            // 
            this.button_import_hit2.Location = new System.Drawing.Point(547, 50);
            this.button_import_hit2.Name = "button_import_hit2";
            this.button_import_hit2.Size = new System.Drawing.Size(74, 22);
            this.button_import_hit2.TabIndex = 5;
            this.button_import_hit2.Text = "Import...";
            this.button_import_hit2.UseVisualStyleBackColor = true;
            this.button_import_hit2.Click += new System.EventHandler(this.button_import_hit2_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(106, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 13);
            this.label27.TabIndex = 48;
            this.label27.Text = "Hit (variation 2):";
            // 
            // textBox_sound_hit2
            // 
            this.textBox_sound_hit2.Location = new System.Drawing.Point(193, 51);
            this.textBox_sound_hit2.Name = "textBox_sound_hit2";
            this.textBox_sound_hit2.ReadOnly = true;
            this.textBox_sound_hit2.Size = new System.Drawing.Size(333, 20);
            this.textBox_sound_hit2.TabIndex = 4;
            // 
            // button_import_hit1
            // 
            this.button_import_hit1.Location = new System.Drawing.Point(547, 17);
            this.button_import_hit1.Name = "button_import_hit1";
            this.button_import_hit1.Size = new System.Drawing.Size(74, 22);
            this.button_import_hit1.TabIndex = 3;
            this.button_import_hit1.Text = "Import...";
            this.button_import_hit1.UseVisualStyleBackColor = true;
            this.button_import_hit1.Click += new System.EventHandler(this.button_import_hit1_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(106, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 13);
            this.label28.TabIndex = 45;
            this.label28.Text = "Hit (variation 1):";
            // 
            // textBox_sound_hit1
            // 
            this.textBox_sound_hit1.Location = new System.Drawing.Point(193, 18);
            this.textBox_sound_hit1.Name = "textBox_sound_hit1";
            this.textBox_sound_hit1.ReadOnly = true;
            this.textBox_sound_hit1.Size = new System.Drawing.Size(333, 20);
            this.textBox_sound_hit1.TabIndex = 2;
            // 
            // button_import_enter
            // 
            this.button_import_enter.Location = new System.Drawing.Point(547, 215);
            this.button_import_enter.Name = "button_import_enter";
            this.button_import_enter.Size = new System.Drawing.Size(74, 22);
            this.button_import_enter.TabIndex = 15;
            this.button_import_enter.Text = "Import...";
            this.button_import_enter.UseVisualStyleBackColor = true;
            this.button_import_enter.Click += new System.EventHandler(this.button_import_enter_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(89, 219);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(98, 13);
            this.label29.TabIndex = 42;
            this.label29.Text = "Enter through door:";
            // 
            // textBox_enter_through
            // 
            this.textBox_enter_through.Location = new System.Drawing.Point(193, 216);
            this.textBox_enter_through.Name = "textBox_enter_through";
            this.textBox_enter_through.ReadOnly = true;
            this.textBox_enter_through.Size = new System.Drawing.Size(333, 20);
            this.textBox_enter_through.TabIndex = 14;
            // 
            // button_import_die
            // 
            this.button_import_die.Location = new System.Drawing.Point(547, 116);
            this.button_import_die.Name = "button_import_die";
            this.button_import_die.Size = new System.Drawing.Size(74, 22);
            this.button_import_die.TabIndex = 9;
            this.button_import_die.Text = "Import...";
            this.button_import_die.UseVisualStyleBackColor = true;
            this.button_import_die.Click += new System.EventHandler(this.button25_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(161, 120);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 13);
            this.label30.TabIndex = 39;
            this.label30.Text = "Die:";
            // 
            // textBox_sound_die
            // 
            this.textBox_sound_die.Location = new System.Drawing.Point(193, 117);
            this.textBox_sound_die.Name = "textBox_sound_die";
            this.textBox_sound_die.ReadOnly = true;
            this.textBox_sound_die.Size = new System.Drawing.Size(333, 20);
            this.textBox_sound_die.TabIndex = 8;
            // 
            // Steam
            // 
            this.Steam.BackColor = System.Drawing.Color.Transparent;
            this.Steam.Controls.Add(this.label3);
            this.Steam.Controls.Add(this.comboBox1);
            this.Steam.Controls.Add(this.label1);
            this.Steam.Controls.Add(this.textBox_patch);
            this.Steam.Controls.Add(this.label54);
            this.Steam.Controls.Add(this.button_image_preview);
            this.Steam.Controls.Add(this.label7);
            this.Steam.Controls.Add(this.textBox_image_preview);
            this.Steam.Controls.Add(this.textBox_steam_name);
            this.Steam.Controls.Add(this.label2);
            this.Steam.Controls.Add(this.textBox_steam_description);
            this.Steam.Location = new System.Drawing.Point(4, 22);
            this.Steam.Name = "Steam";
            this.Steam.Size = new System.Drawing.Size(749, 330);
            this.Steam.TabIndex = 3;
            this.Steam.Text = "Steam";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 13);
            this.label3.TabIndex = 122;
            this.label3.Text = "Workshop item description:";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Hidden",
            "Friends only",
            "Public"});
            this.comboBox1.Location = new System.Drawing.Point(610, 27);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 21);
            this.comboBox1.TabIndex = 5;
            this.toolTip1.SetToolTip(this.comboBox1, resources.GetString("comboBox1.ToolTip"));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(607, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 98;
            this.label1.Text = "Visibility:";
            // 
            // textBox_patch
            // 
            this.textBox_patch.Location = new System.Drawing.Point(18, 208);
            this.textBox_patch.Multiline = true;
            this.textBox_patch.Name = "textBox_patch";
            this.textBox_patch.Size = new System.Drawing.Size(712, 110);
            this.textBox_patch.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBox_patch, "Change notes represented on Steam.");
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(15, 192);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(76, 13);
            this.label54.TabIndex = 95;
            this.label54.Text = "Change notes:";
            // 
            // button_image_preview
            // 
            this.button_image_preview.Location = new System.Drawing.Point(463, 26);
            this.button_image_preview.Name = "button_image_preview";
            this.button_image_preview.Size = new System.Drawing.Size(75, 22);
            this.button_image_preview.TabIndex = 4;
            this.button_image_preview.Text = "Import...";
            this.toolTip1.SetToolTip(this.button_image_preview, "Image must be square and at least of 512x512 size.");
            this.button_image_preview.UseVisualStyleBackColor = true;
            this.button_image_preview.Click += new System.EventHandler(this.button_image_preview_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(192, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 93;
            this.label7.Text = "Preview image:";
            // 
            // textBox_image_preview
            // 
            this.textBox_image_preview.Location = new System.Drawing.Point(195, 27);
            this.textBox_image_preview.Name = "textBox_image_preview";
            this.textBox_image_preview.ReadOnly = true;
            this.textBox_image_preview.Size = new System.Drawing.Size(246, 20);
            this.textBox_image_preview.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBox_image_preview, "Image must be square and at least of 512x512 size.");
            // 
            // textBox_steam_name
            // 
            this.textBox_steam_name.Location = new System.Drawing.Point(18, 27);
            this.textBox_steam_name.Name = "textBox_steam_name";
            this.textBox_steam_name.Size = new System.Drawing.Size(161, 20);
            this.textBox_steam_name.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBox_steam_name, "Item title represented on Steam.");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 90;
            this.label2.Text = "Workshop item title:";
            // 
            // textBox_steam_description
            // 
            this.textBox_steam_description.Location = new System.Drawing.Point(18, 71);
            this.textBox_steam_description.Multiline = true;
            this.textBox_steam_description.Name = "textBox_steam_description";
            this.textBox_steam_description.Size = new System.Drawing.Size(712, 110);
            this.textBox_steam_description.TabIndex = 6;
            this.toolTip1.SetToolTip(this.textBox_steam_description, "Item description represented on Steam.");
            // 
            // Other
            // 
            this.Other.BackColor = System.Drawing.Color.Transparent;
            this.Other.Controls.Add(this.textBox_description_optional);
            this.Other.Controls.Add(this.label5);
            this.Other.Controls.Add(this.textBox_author);
            this.Other.Controls.Add(this.label4);
            this.Other.Location = new System.Drawing.Point(4, 22);
            this.Other.Name = "Other";
            this.Other.Size = new System.Drawing.Size(749, 330);
            this.Other.TabIndex = 4;
            this.Other.Text = "Other";
            // 
            // textBox_description_optional
            // 
            this.textBox_description_optional.Location = new System.Drawing.Point(18, 71);
            this.textBox_description_optional.Multiline = true;
            this.textBox_description_optional.Name = "textBox_description_optional";
            this.textBox_description_optional.Size = new System.Drawing.Size(712, 243);
            this.textBox_description_optional.TabIndex = 3;
            this.toolTip1.SetToolTip(this.textBox_description_optional, "Optional: notes\r\n(this will only be visible in mod\'s \"config.ini\" file)");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 120;
            this.label5.Text = "Notes:";
            // 
            // textBox_author
            // 
            this.textBox_author.Location = new System.Drawing.Point(18, 27);
            this.textBox_author.Name = "textBox_author";
            this.textBox_author.Size = new System.Drawing.Size(161, 20);
            this.textBox_author.TabIndex = 2;
            this.toolTip1.SetToolTip(this.textBox_author, "Optional: author name\r\n(this will only be visible in mod\'s \"config.ini\" file)");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 118;
            this.label4.Text = "Author:";
            // 
            // button_save_changes
            // 
            this.button_save_changes.Location = new System.Drawing.Point(447, 366);
            this.button_save_changes.Name = "button_save_changes";
            this.button_save_changes.Size = new System.Drawing.Size(150, 45);
            this.button_save_changes.TabIndex = 26;
            this.button_save_changes.Text = "Upload to Steam";
            this.button_save_changes.UseVisualStyleBackColor = true;
            this.button_save_changes.Click += new System.EventHandler(this.button_save_changes_Click);
            // 
            // previewImages
            // 
            this.previewImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("previewImages.ImageStream")));
            this.previewImages.TransparentColor = System.Drawing.Color.Transparent;
            this.previewImages.Images.SetKeyName(0, "Enemy_acid_zit.png");
            this.previewImages.Images.SetKeyName(1, "Enemy_brute.png");
            // 
            // selectPreviewImage
            // 
            this.selectPreviewImage.Filter = ".png File|*.png";
            this.selectPreviewImage.Title = "Please select .png image file";
            // 
            // import_sound
            // 
            this.import_sound.Filter = ".ogg File|*.ogg";
            this.import_sound.Title = "Please select .ogg sound file";
            // 
            // panel_configuration
            // 
            this.panel_configuration.Controls.Add(this.button_save_locally);
            this.panel_configuration.Controls.Add(this.button_back);
            this.panel_configuration.Controls.Add(this.tabControl1);
            this.panel_configuration.Controls.Add(this.button_save_changes);
            this.panel_configuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_configuration.Location = new System.Drawing.Point(0, 0);
            this.panel_configuration.Name = "panel_configuration";
            this.panel_configuration.Size = new System.Drawing.Size(764, 415);
            this.panel_configuration.TabIndex = 2;
            // 
            // button_save_locally
            // 
            this.button_save_locally.Location = new System.Drawing.Point(608, 366);
            this.button_save_locally.Name = "button_save_locally";
            this.button_save_locally.Size = new System.Drawing.Size(150, 45);
            this.button_save_locally.TabIndex = 27;
            this.button_save_locally.Text = "Export";
            this.button_save_locally.UseVisualStyleBackColor = true;
            this.button_save_locally.Click += new System.EventHandler(this.button_save_locally_Click);
            // 
            // import_image
            // 
            this.import_image.Filter = ".png File|*.png";
            this.import_image.Title = "Please select .png image file";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 415);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(764, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 4;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "Please wait";
            // 
            // MyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 437);
            this.Controls.Add(this.panel_configuration);
            this.Controls.Add(this.panel_launch_window);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MyForm";
            this.Text = "Blazing Beaks Character Editor v1.1";
            this.Load += new System.EventHandler(this.MyForm_Load);
            this.panel_launch_window.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.Configuration.ResumeLayout(false);
            this.Configuration.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_invincibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_coins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_keys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_damage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_hearts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_range)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_reload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_artefacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_shop_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_abilities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_cooldown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_hp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_max_hp)).EndInit();
            this.Sprites.ResumeLayout(false);
            this.Sprites.PerformLayout();
            this.Sounds.ResumeLayout(false);
            this.Sounds.PerformLayout();
            this.Steam.ResumeLayout(false);
            this.Steam.PerformLayout();
            this.Other.ResumeLayout(false);
            this.Other.PerformLayout();
            this.panel_configuration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the launch window; the configuration panel docked over it stays hidden until a mod is opened
        /// </summary>
        public MyForm()
        {
            InitializeComponent();
            // Both panels are docked Fill over the same area. Hiding the configuration panel
            // leaves the launch panel showing.
            panel_configuration.Visible = false;
            // This is read right after InitializeComponent, before any mod is loaded, so the
            // dictionary holds the designer's defaults: multipliers at their designed values,
            // empty text, combo boxes with no selection and Steam.id "0". Character.description1
            // is present with no text because the designer list has one item, so every loaded mod
            // gets at least one slot.
            designerValues = configValues();
        }

        private void MyForm_Load(object sender, EventArgs e)
        {
            // The Steam check and the mod list run on Load. Until they succeed, the Create and
            // Quit buttons stay hidden.
            checkLaunchSuccess();
        }
        
        private void button_retry_Click(object sender, EventArgs e)
        {
            checkLaunchSuccess();
        }
        
        private void button_quit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_edit_mod_Click(object sender, EventArgs e)
        {
            // нажатии кнопки редактирования мода или создания нового
            // показываем окно конфигурации
            panel_launch_window.Visible = false;
            // The create and edit handlers call this only after loading the tabs, so the
            // configuration panel never appears with the previous mod's values.
            panel_configuration.Visible = true;
        }

        #region Launch window

        /// <summary>
        /// Function that checks that Steam is running, then fills the mod list
        /// </summary>
        public void checkLaunchSuccess()
        {
            toolStripStatusLabel1.Text = "Please wait";
            // When SteamWorkshop.Start reports failure, launchFailed either calls this method
            // again (Retry) or closes the form. The return skips the folder setup, and each Retry
            // nests one more call.
            if (!SteamWorkshop.Start())
            {
                launchFailed(MessageBox.Show("Steam is not running. Please start Steam and retry.", "Error", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error));
                return;
            }

            rootFolder = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BlazingBeaks", "mods");
            // CreateDirectory does nothing when the folder already exists. On a first run it
            // guarantees that GetDirectories in fillModList has a root to read.
            Directory.CreateDirectory(rootFolder);
            fillModList();
            // Both buttons start hidden in the designer, so they appear only after Steam was
            // found.
            button_create_new_mod.Visible = true;
            button_quit.Visible = true;
            toolStripStatusLabel1.Text = "Ready";
        }

        /// <summary>
        /// Function that answers the "Steam is not running" message: Retry checks again, Cancel closes the editor
        /// </summary>
        private void launchFailed(DialogResult answer)
        {
            if (answer == DialogResult.Retry)
            {
                checkLaunchSuccess();
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Function that lists each mod folder under the mods root, and each of the player's Workshop items that no folder claims
        /// </summary>
        private void fillModList()
        {
            listView_mods.Items.Clear();
            // Published items, keyed by Workshop id, with their titles. Folders take their ids out
            // of this set, so whatever remains after the folder loop is items with no local copy.
            Dictionary<ulong, string> published = SteamWorkshop.PublishedItems();
            foreach (string folder in Directory.GetDirectories(rootFolder))
            {
                string ini = System.IO.Path.Combine(folder, "config.ini");
                bool hasIni = File.Exists(ini);
                // A folder without config.ini gets id 0 and is listed with an error text, which
                // later keeps Edit disabled for it.
                ulong id = hasIni ? ulong.Parse(readIni(ini)["Steam.id"]) : 0;
                // Remove both tests membership and takes the id out of the leftover set. Example:
                // folder A has Steam.id 42, folder B has no ini, and the published ids are {42,
                // 77}. A shows On Steam Yes, B shows No with an error, and 77 is added below as a
                // Steam-only row.
                bool onSteam = published.Remove(id);
                // The Tag keeps the folder path and the Workshop id (0 when not published) for the
                // edit and delete handlers. The fourth column is empty only when config.ini was
                // found.
                listView_mods.Items.Add(new ListViewItem(new[] { System.IO.Path.GetFileName(folder), onSteam ? "Yes" : "No", "Yes", hasIni ? "" : "config.ini not found" }) { Tag = Tuple.Create(folder, onSteam ? id : 0) });
            }

            foreach (KeyValuePair<ulong, string> item in published)
            {
                // Steam-only rows carry a null folder, so deleteMod removes only the Workshop item
                // for them.
                listView_mods.Items.Add(new ListViewItem(new[] { item.Value, "Yes", "No", "No local copy" }) { Tag = Tuple.Create((string)null, item.Key) });
            }

            // Runs the selection handler by hand so the Delete and Edit buttons match the list,
            // which Clear has just emptied of any selection.
            listView_mods_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void listView_mods_SelectedIndexChanged(object sender, EventArgs e)
        {
            button_delete_mod.Enabled = listView_mods.SelectedItems.Count > 0;
            // Any row can be deleted, but Edit needs an empty Error column, which only a local
            // folder with config.ini has. Steam-only rows and folders without config.ini cannot be
            // opened.
            button_edit_mod1.Enabled = listView_mods.SelectedItems.Count > 0 && listView_mods.SelectedItems[0].SubItems[3].Text.Length <= 0;
        }

        private void button_create_new_mod_Click(object sender, EventArgs e)
        {
            modEdit = false;
            modName = "";
            modFolderCreated = false;
            // A new mod starts from the designer values. modName is cleared first because
            // loadConfiguration shows it in the name box. The folder is not made until a name is
            // given and something is saved or imported.
            loadConfiguration(designerValues);
            button_edit_mod_Click(sender, e);
        }

        private void button_edit_mod1_Click(object sender, EventArgs e)
        {
            modEdit = true;
            // Item1 is non-null here because Edit is enabled only for rows that have a local
            // config.ini.
            Path = ((Tuple<string, ulong>)listView_mods.SelectedItems[0].Tag).Item1;
            modName = System.IO.Path.GetFileName(Path);
            // tempModName starts equal to the folder name, so leaving the name box unchanged
            // renames nothing.
            tempModName = modName;
            modFolderCreated = true;
            // readIni lays the file's values over the designer defaults, so keys the file lacks
            // still load.
            loadConfiguration(readIni(System.IO.Path.Combine(Path, "config.ini")));
            button_edit_mod_Click(sender, e);
        }

        private void button_delete_mod_Click(object sender, EventArgs e)
        {
            // ask question about deleting the mod
            if (DialogResult.Yes == MessageBox.Show("Delete mod \"" + listView_mods.SelectedItems[0].Text + "\"?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) { deleteMod((Tuple<string, ulong>)listView_mods.SelectedItems[0].Tag); }
        }

        /// <summary>
        /// Function that removes a mod's local folder and its Workshop item, then refreshes the list
        /// </summary>
        private void deleteMod(Tuple<string, ulong> mod)
        {
            if (mod.Item1 != null)
            {
                // The recursive delete removes config.ini together with every imported sprite,
                // sound and preview image.
                Directory.Delete(mod.Item1, true);
            }

            if (mod.Item2 != 0)
            {
                SteamWorkshop.Delete(mod.Item2);
            }

            // checkLaunchSuccess is called rather than fillModList alone, so Steam is checked
            // again before the list is rebuilt.
            checkLaunchSuccess();
        }

        #endregion

        private void button_browse_Click(object sender, EventArgs e)
        {
            // устанавливаем диалог для выбора расположения
            folderBrowserDialog1.ShowDialog();
        }

        private void button_browse_image_Click(object sender, EventArgs e)
        {
            
        }

        private void list_mod_previews_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void label42_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        ///  Adjusts numericUpDown (hp)
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            // Ties HP's upper bound to max HP. NumericUpDown pulls its Value down when the new
            // Maximum falls below it, so lowering max HP to 2 while HP is 3 leaves HP at 2.
            numeric_hp.Maximum = numeric_max_hp.Value;
        }

        private void numeric_hp_ValueChanged(object sender, EventArgs e)
        {
            numeric_hp.Maximum = numeric_max_hp.Value;
        }

        #region Functions

        /// <summary>
        /// Function which activated on Character description LostFocus
        /// </summary>
        private void textBox_character_description_LostFocus(object sender, EventArgs e)
        {
            // Stores the box into the slot of the current selection. Clicking a button moves focus
            // out of the box first, so Export and Upload read up-to-date slot text.
            if (comboBox_descriptions.SelectedIndex == 0)
            {
                description1 = textBox_character_description.Text;
            }
            else if (comboBox_descriptions.SelectedIndex == 1)
            {
                description2 = textBox_character_description.Text;
            }
            else if (comboBox_descriptions.SelectedIndex == 2)
            {
                description3 = textBox_character_description.Text;
            }
            else if (comboBox_descriptions.SelectedIndex == 3)
            {
                description4 = textBox_character_description.Text;
            }
            else if (comboBox_descriptions.SelectedIndex == 4)
            {
                description5 = textBox_character_description.Text;
            }

            // hasErrors marks all three required text boxes each time the description box is left.
            hasErrors();
        }

        /// <summary>
        /// Function which activated on MOD name GotFocus
        /// </summary>
        private void textBox_mod_name_GotFocus(object sender, EventArgs e)
        {
            // Remembered so LostFocus can tell whether the name changed and can restore it when
            // the new one is rejected.
            tempModName = textBox_mod_name.Text;
        }

        /// <summary>
        /// Function that determines if there's any error in text fields. Triggers on "Export"
        /// </summary>
        /// <returns>True if there's any errors</returns>
        public bool hasErrorsExport()
        {
            int howManyErrors = 0;

            // Only as many slots as the list shows are checked. Slots beyond the count are not
            // saved either, so their contents do not matter.
            for (int i = 0; i < comboBox_descriptions.Items.Count; i++)
            {
                if (i == 0)
                {
                    if (description1.Length <= 0)
                    {
                        howManyErrors++;
                        errorProvider.SetError(textBox_character_description, "At least 1 symbol required");
                        // Selecting the empty slot fires the slot-change handler, which stores the
                        // box text and shows the empty slot beside the error mark. The break
                        // reports only the first empty slot. Example: with three slots and
                        // description2 empty, Description2 is selected and one error is counted.
                        comboBox_descriptions.SelectedIndex = 0;
                        break;
                    }
                }
                else if (i == 1)
                {
                    if (description2.Length <= 0)
                    {
                        howManyErrors++;
                        errorProvider.SetError(textBox_character_description, "At least 1 symbol required");
                        comboBox_descriptions.SelectedIndex = 1;
                        break;
                    }
                }
                else if (i == 2)
                {
                    if (description3.Length <= 0)
                    {
                        howManyErrors++;
                        errorProvider.SetError(textBox_character_description, "At least 1 symbol required");
                        comboBox_descriptions.SelectedIndex = 2;
                        break;
                    }
                }
                else if (i == 3)
                {
                    if (description4.Length <= 0)
                    {
                        howManyErrors++;
                        errorProvider.SetError(textBox_character_description, "At least 1 symbol required");
                        comboBox_descriptions.SelectedIndex = 3;
                        break;
                    }
                }
                else if (i == 4)
                {
                    if (description5.Length <= 0)
                    {
                        howManyErrors++;
                        errorProvider.SetError(textBox_character_description, "At least 1 symbol required");
                        comboBox_descriptions.SelectedIndex = 4;
                        break;
                    }
                }
            }

            // Clears a mark left by an earlier failed check once every shown slot has text.
            if (howManyErrors == 0)
            {
                errorProvider.SetError(textBox_character_description, "");
            }

            // The mod name is not checked here. For a new mod, saveIni's createModFolder reports a
            // missing name instead.
            if (textBox_character_name.Text.Length <= 0)
            {
                howManyErrors++;
                errorProvider.SetError(textBox_character_name, "At least 1 symbol required");
            }
            else
            {
                errorProvider.SetError(textBox_character_name, "");
            }

            return howManyErrors > 0;
        }

        /// <summary>
        /// Function that determines if there's any error in text fields. Triggers on Character description LostFocus
        /// </summary>
        /// <returns>True if there's any errors</returns>
        public bool hasErrors()
        {
            // Single | rather than || means every box is evaluated and marked, not only those up
            // to the first empty one.
            return markIfEmpty(textBox_mod_name) | markIfEmpty(textBox_character_name) | markIfEmpty(textBox_character_description);
        }

        /// <summary>
        /// Function that marks an empty text field
        /// </summary>
        /// <returns>True if the field is empty</returns>
        private bool markIfEmpty(TextBox textBox)
        {
            // An empty message removes the ErrorProvider icon, so a field fixed since the last
            // check loses its mark.
            errorProvider.SetError(textBox, textBox.Text.Length <= 0 ? "At least 1 symbol required" : "");
            return textBox.Text.Length <= 0;
        }

        /// <summary>
        /// Function that clamps decimal within the provided constraints
        /// </summary>
        public decimal clampFloat(decimal x, decimal minimum, decimal maximum)
        {
            // Example: clampFloat(12, 0.1, 10) gives 10 and clampFloat(0.05, 0.1, 10) gives 0.1.
            // loadConfiguration relies on this because NumericUpDown.Value throws for values
            // outside Minimum..Maximum.
            return Math.Min(Math.Max(x, minimum), maximum);
        }

        public decimal clampInt(int x, int minimum, int maximum)
        {
            // Integer version for the HP boxes, converted to decimal for NumericUpDown.Value.
            // clampInt(25, 1, 20) gives 20.
            return Convert.ToDecimal(Math.Min(Math.Max(x, minimum), maximum));
        }

        #endregion

        private void textBox_mod_name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character class admits letters, digits, underscore and the backspace character
            // ("\b" in a normal C# string). Backspace therefore still edits, while any other key
            // is swallowed by setting Handled.
            Regex regex = new Regex("^[a-zA-Z0-9_\b]+$");
            if (false == regex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Function which activated on MOD name LostFocus: renames the mod, or brings the old name back when the new one is empty or taken
        /// </summary>
        private void textBox_mod_name_LostFocus(object sender, EventArgs e)
        {
            string name = textBox_mod_name.Text;
            // An unchanged name needs no rename, and no error mark is touched.
            if (name == tempModName)
            {
                return;
            }

            // Empty or clashing names are rejected and the old text restored. Checking
            // Directory.Exists here means Directory.Move below never targets an existing folder.
            if (name.Length <= 0 || Directory.Exists(System.IO.Path.Combine(rootFolder, name)))
            {
                errorProvider.SetError(textBox_mod_name, name.Length <= 0 ? "At least 1 symbol required" : "A mod with this name already exists");
                textBox_mod_name.Text = tempModName;
                return;
            }

            errorProvider.SetError(textBox_mod_name, "");
            modName = name;
            // For a mod whose folder does not exist yet, only modName changes. createModFolder
            // later makes the folder under this name.
            if (modFolderCreated)
            {
                string newPath = System.IO.Path.Combine(rootFolder, name);
                // Path follows the move, so later saves and imports go to the renamed folder.
                Directory.Move(Path, newPath);
                Path = newPath;
            }
        }

        /// <summary>
        /// Answering Yes saves first and stays on the configuration panel if the save fails, as for
        /// a new mod with no name. Answering No leaves without writing anything.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            // ask question about saving changes
            if (DialogResult.Yes == MessageBox.Show("Save changes?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) && !saveIni()) { return; }

            panel_configuration.Visible = false;
            panel_launch_window.Visible = true;
            listView_mods.Items.Clear();
            // The list is rebuilt through checkLaunchSuccess, so a new, renamed or saved mod
            // appears with its current Steam state.
            checkLaunchSuccess();
        }

        private void button_revert_Click(object sender, EventArgs e)
        {
        }

        private void button_save_locally_Click(object sender, EventArgs e)
        {
            // Validation runs first so nothing is written while an error is marked. saveIni can
            // still fail on a missing name for a new mod.
            if (!hasErrorsExport() && saveIni())
            {
                toolStripStatusLabel1.Text = "Mod saved to " + Path;
            }
        }

        private void button_save_changes_Click(object sender, EventArgs e)
        {
            if (hasErrorsExport() || !saveIni())
            {
                return;
            }

            try
            {
                // The preview path points at preview.png inside the mod folder, the fixed name the
                // preview import copies to. The returned id replaces editId.
                editId = SteamWorkshop.Publish(editId, Path, textBox_steam_name.Text, textBox_steam_description.Text, System.IO.Path.Combine(Path, fileNameOf(textBox_image_preview)), comboBox1.Text, textBox_patch.Text);
                // Saved a second time so config.ini records the id that Publish returned. The
                // first save wrote the id known before the upload.
                saveIni();
                toolStripStatusLabel1.Text = "Uploaded to Steam Workshop as item " + editId;
            }
            catch (Exception exception)
            {
                // Any exception from the upload is shown in the status bar. config.ini then keeps
                // the values of the first save.
                toolStripStatusLabel1.Text = "Upload to Steam failed: " + exception.Message;
            }
        }

        #region config.ini

        /// <summary>
        /// Function that collects every value of every tab under its config.ini section and key
        /// </summary>
        private Dictionary<string, string> configValues()
        {
            // Keys take the form "Section.key". saveIni splits them at the dot into ini sections,
            // and readIni and loadConfiguration use the same strings. Numbers use the invariant
            // culture, so a locale's decimal comma never reaches the file.
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "Mod.name", modName },
                { "Character.name", textBox_character_name.Text },
                { "Character.ability", comboBox_abilities.Text },
                { "Character.weapon", comboBox_weapons.Text },
                { "Character.max_hp", numeric_max_hp.Value.ToString(CultureInfo.InvariantCulture) },
                { "Character.hp", numeric_hp.Value.ToString(CultureInfo.InvariantCulture) },
                { "Steam.id", editId.ToString() },
                { "Steam.title", textBox_steam_name.Text },
                { "Steam.description", textBox_steam_description.Text },
                { "Steam.visibility", comboBox1.Text },
                { "Steam.change_notes", textBox_patch.Text },
                { "Other.author", textBox_author.Text },
                { "Other.notes", textBox_description_optional.Text }
            };
            // Only the first Items.Count slots are written, so removed slots disappear from
            // config.ini. With three slots the keys are Character.description1 to
            // Character.description3.
            string[] descriptions = { description1, description2, description3, description4, description5 };
            for (int i = 0; i < comboBox_descriptions.Items.Count; i++)
            {
                values.Add("Character.description" + (i + 1), descriptions[i]);
            }

            // Each multiplier's key comes from its control name: numeric_shop_price becomes
            // Multipliers.shop_price. Renaming a control in the designer therefore changes its ini
            // key.
            foreach (NumericUpDown multiplier in groupBox1.Controls.OfType<NumericUpDown>())
            {
                values.Add("Multipliers." + multiplier.Name.Replace("numeric_", ""), multiplier.Value.ToString(CultureInfo.InvariantCulture));
            }

            return values;
        }

        /// <summary>
        /// Function that writes every value of every tab to the mod's config.ini, one line each
        /// </summary>
        /// <returns>False when a new mod has no valid name yet</returns>
        public bool saveIni()
        {
            // Makes the folder for a new mod first. Without a mod name there is nowhere to write,
            // so false is returned and the name box is marked.
            if (!createModFolder())
            {
                return false;
            }

            List<string> lines = new List<string>();
            // GroupBy keeps sections in the order they first appear. The file reads [Mod],
            // [Character], [Steam], [Other], [Multipliers], and the description keys join the
            // Character section after hp.
            foreach (IGrouping<string, KeyValuePair<string, string>> section in configValues().GroupBy(value => value.Key.Split('.')[0]))
            {
                lines.Add("[" + section.Key + "]");
                // Backslash is escaped first, then CR and LF, so every value fits on one line and
                // readIni can undo it. Example: "a", a line break, then "b" is written as a\r\nb
                // with literal backslashes.
                lines.AddRange(section.Select(value => value.Key.Split('.')[1] + "=" + value.Value.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n")));
            }

            File.WriteAllLines(System.IO.Path.Combine(Path, "config.ini"), lines);
            return true;
        }

        /// <summary>
        /// Function that reads a config.ini over the designer's values
        /// </summary>
        private Dictionary<string, string> readIni(string file)
        {
            // Starts from a copy of the designer defaults so keys missing from the file still have
            // a value. designerValues itself stays unchanged.
            Dictionary<string, string> values = new Dictionary<string, string>(designerValues);
            string section = "";
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.StartsWith("["))
                {
                    // A section line sets the prefix for the keys that follow. Lines before any
                    // section get an empty prefix, giving keys like ".name".
                    section = line.Trim('[', ']');
                }
                else if (line.Contains("="))
                {
                    // The key is the text before the first '=' and the value is everything after
                    // it, so an '=' inside a value survives. The regex undoes saveIni's escaping:
                    // \r and \n become CR and LF, and any other escaped character stands for
                    // itself, so a doubled backslash becomes one.
                    values[section + "." + line.Substring(0, line.IndexOf('='))] = Regex.Replace(line.Substring(line.IndexOf('=') + 1), @"\\(.)", m => m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
                }
            }

            return values;
        }

        /// <summary>
        /// Function that fills every tab from config.ini values
        /// </summary>
        private void loadConfiguration(Dictionary<string, string> values)
        {
            // Local lookup that turns a missing key or a null value into an empty string. The
            // designer defaults hold null for Mod.name and the first description.
            string value(string key)
            {
                values.TryGetValue(key, out string text);
                return text ?? "";
            }

            // Removes error marks left over from the previously opened mod.
            errorProvider.Clear();
            textBox_mod_name.Text = modName;
            textBox_character_name.Text = value("Character.name");
            // The list is cleared before the description fields are assigned. Anything the
            // slot-change handler stores while the list empties is overwritten just below.
            comboBox_descriptions.Items.Clear();
            description1 = value("Character.description1");
            description2 = value("Character.description2");
            description3 = value("Character.description3");
            description4 = value("Character.description4");
            description5 = value("Character.description5");
            // The slot count is the number of description keys present, not the number with text.
            // A file with description1 to description3 gives 3 slots, and the defaults give 1.
            int descriptions = Enumerable.Range(1, 5).Count(i => values.ContainsKey("Character.description" + i));
            textBox_character_description.Text = description1;
            // The box, the previous index and the selection are set together. The handler fired by
            // SelectedIndex = 0 then writes description1 back into itself and shows it, instead of
            // storing text into the old mod's slot.
            previousDescriptionIndex = 0;
            comboBox_descriptions.Items.AddRange(Enumerable.Range(1, descriptions).Select(i => "Description" + i).ToArray());
            comboBox_descriptions.SelectedIndex = 0;
            button_add_description.Enabled = descriptions < 5;
            button_remove_description.Enabled = descriptions > 1;
            // An unknown or empty name gives IndexOf -1, which Math.Max turns into the first
            // entry. The designer defaults land on the first ability, weapon and visibility this
            // way.
            comboBox_abilities.SelectedIndex = Math.Max(0, comboBox_abilities.Items.IndexOf(value("Character.ability")));
            comboBox_weapons.SelectedIndex = Math.Max(0, comboBox_weapons.Items.IndexOf(value("Character.weapon")));
            // Max HP is set before HP so its ValueChanged handler has already set HP's Maximum. HP
            // is then clamped to 1..max HP. Example: max_hp 25 and hp 30 load as 20 and 20.
            numeric_max_hp.Value = clampInt(int.Parse(value("Character.max_hp")), (int)numeric_max_hp.Minimum, (int)numeric_max_hp.Maximum);
            numeric_hp.Value = clampInt(int.Parse(value("Character.hp")), (int)numeric_hp.Minimum, (int)numeric_max_hp.Value);
            foreach (NumericUpDown multiplier in groupBox1.Controls.OfType<NumericUpDown>())
            {
                // Multipliers are parsed in the invariant culture, matching how configValues wrote
                // them, and clamped to each control's own range.
                multiplier.Value = clampFloat(decimal.Parse(value("Multipliers." + multiplier.Name.Replace("numeric_", "")), CultureInfo.InvariantCulture), multiplier.Minimum, multiplier.Maximum);
            }

            editId = ulong.Parse(value("Steam.id"));
            textBox_steam_name.Text = value("Steam.title");
            textBox_steam_description.Text = value("Steam.description");
            comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(value("Steam.visibility")));
            textBox_patch.Text = value("Steam.change_notes");
            textBox_author.Text = value("Other.author");
            textBox_description_optional.Text = value("Other.notes");
            // Each file box shows a name only when that file is already in the mod folder.
            showFiles();
        }

        /// <summary>
        /// Function that makes the mod's folder when missing
        /// </summary>
        /// <returns>False (and the mod name marked) when a new mod has no valid name yet</returns>
        private bool createModFolder()
        {
            if (!modFolderCreated)
            {
                if (string.IsNullOrEmpty(modName))
                {
                    errorProvider.SetError(textBox_mod_name, "Please enter a valid mod name first");
                    return false;
                }

                // The folder takes the mod's name, which was checked against existing folders when
                // it was typed.
                Path = System.IO.Path.Combine(rootFolder, modName);
                Directory.CreateDirectory(Path);
                modFolderCreated = true;
            }

            return true;
        }

        #endregion

        #region Import sprites, sounds and preview image

        /// <summary>
        /// Function that copies a file chosen in a dialog into the mod folder
        /// </summary>
        private void importFile(OpenFileDialog dialog, TextBox textBox)
        {
            // Cancelling the dialog leaves both the box and the folder as they were.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                copyFile(dialog.FileName, textBox);
            }
        }

        /// <summary>
        /// Function that copies a file into the mod folder under its box's file name, and shows the name in the box
        /// </summary>
        private void copyFile(string file, TextBox textBox)
        {
            // For a new mod without a name this does nothing except mark the name box, since there
            // is no folder to copy into.
            if (createModFolder())
            {
                // The copy gets the fixed name for this box and overwrites any earlier import, so
                // each sprite or sound has at most one file.
                File.Copy(file, System.IO.Path.Combine(Path, fileNameOf(textBox)), true);
                textBox.Text = fileNameOf(textBox);
            }
        }

        /// <summary>
        /// Function that gives the fixed file name of a sprite, sound or preview image from its box's name (textBox_image_walk_skull: walk_skull.png)
        /// </summary>
        private string fileNameOf(TextBox textBox)
        {
            // Strips "textBox_" and an "image_" or "sound_" prefix. Boxes on the Sounds tab get
            // .ogg and all others .png: textBox_sound_hit1 gives hit1.ogg, textBox_enter_through
            // gives enter_through.ogg, and textBox_image_preview gives preview.png.
            return Regex.Replace(textBox.Name, "^textBox_(image_|sound_)?", "") + (textBox.Parent == Sounds ? ".ogg" : ".png");
        }

        /// <summary>
        /// Function that shows in each sprite, sound and preview box the file present in the mod folder
        /// </summary>
        private void showFiles()
        {
            // Every text box on the Sprites and Sounds tabs is a file box, so each tab's control
            // list doubles as its list of files. The preview box sits on the Steam tab and is
            // added by hand.
            foreach (TextBox textBox in Sprites.Controls.OfType<TextBox>().Concat(Sounds.Controls.OfType<TextBox>()).Concat(new[] { textBox_image_preview }))
            {
                // The flag is tested first because, for a new mod, Path may still point at the
                // previously opened mod's folder. A new mod therefore shows all boxes empty.
                textBox.Text = modFolderCreated && File.Exists(System.IO.Path.Combine(Path, fileNameOf(textBox))) ? fileNameOf(textBox) : "";
            }
        }

        /// <summary>
        /// Function that checks the preview image rule: square and at least 512x512
        /// </summary>
        public bool isPreviewImageValid(string file)
        {
            // The using disposes the image at once. Image.FromFile keeps the file locked while the
            // image lives, which would block the copy that follows.
            using (Image image = Image.FromFile(file))
            {
                // Example: 600x600 passes, while 512x400 and 256x256 fail.
                return image.Width == image.Height && image.Width >= 512;
            }
        }

        private void button_image_preview_Click(object sender, EventArgs e)
        {
            if (selectPreviewImage.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The image is checked before anything is copied, so a rejected image never replaces
            // an existing preview.png.
            if (isPreviewImageValid(selectPreviewImage.FileName))
            {
                copyFile(selectPreviewImage.FileName, textBox_image_preview);
            }
            else
            {
                MessageBox.Show("Image must be square and at least of 512x512 size.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_image_dead_Click(object sender, EventArgs e)
        {
            // Each sprite button passes the shared .png dialog and its own box. The box name
            // decides the file name in the mod folder.
            importFile(import_image, textBox_image_dead);
        }

        private void button_image_hit_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_hit);
        }

        private void button_image_idle_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_idle);
        }

        private void button_image_idle_skull_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_idle_skull);
        }

        private void button_image_jump_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_jump);
        }

        private void button_image_jump_ingame_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_jump_ingame);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // Imports the Menu sprite, which is stored as menu.png.
            importFile(import_image, textBox_image_menu);
        }

        private void button_image_slide_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_slide);
        }

        private void button_image_slide_skull_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_slide_skull);
        }

        private void button_image_tournament_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_tournament);
        }

        private void button_image_walk_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_walk);
        }

        private void button_image_walk_skull_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_walk_skull);
        }

        private void button_image_frozen_Click(object sender, EventArgs e)
        {
            importFile(import_image, textBox_image_frozen);
        }

        private void button25_Click(object sender, EventArgs e)
        {
            // Sound buttons share the .ogg dialog in the same way. The sound_ prefix does not
            // change the file name, so this one is stored as die.ogg.
            importFile(import_sound, textBox_sound_die);
        }

        private void button_import_enter_Click(object sender, EventArgs e)
        {
            importFile(import_sound, textBox_enter_through);
        }

        private void button_import_hit1_Click(object sender, EventArgs e)
        {
            importFile(import_sound, textBox_sound_hit1);
        }

        private void button_import_hit2_Click(object sender, EventArgs e)
        {
            importFile(import_sound, textBox_sound_hit2);
        }

        private void button_import_hit3_Click(object sender, EventArgs e)
        {
            importFile(import_sound, textBox_sound_hit3);
        }

        private void button_jump_out_Click(object sender, EventArgs e)
        {
            importFile(import_sound, textBox_sound_jumps_out);
        }

        private void button_land_to_Click(object sender, EventArgs e)
        {
            importFile(import_sound, textBox_sound_lands_to);
        }

        private void button_menu_ready_Click(object sender, EventArgs e)
        {
            importFile(import_sound, textBox_sound_menu_ready);
        }

        private void button_menu_switch_Click(object sender, EventArgs e)
        {
            importFile(import_sound, textBox_sound_menu_switch);
        }

        #endregion

        #region Add/remove description
        
        private void button_add_description_Click(object sender, EventArgs e)
        {
            if (comboBox_descriptions.Items.Count < 5)
            {
                // Names follow the count: with two slots the new one is Description3. Each slot's
                // name stays equal to its index plus one, as configValues assumes.
                string name = "Description" + Convert.ToString(comboBox_descriptions.Items.Count + 1);
                comboBox_descriptions.Items.Add(name);
                // Selecting the new slot fires the slot-change handler, which saves the shown text
                // to its slot and then shows the new slot's field.
                comboBox_descriptions.SelectedIndex = comboBox_descriptions.Items.Count - 1;

                // The list never grows past five because only five description fields exist.
                if (comboBox_descriptions.Items.Count == 5)
                {
                    button_add_description.Enabled = false;
                }
            }
            else
            {
                button_add_description.Enabled = false;
            }

            if (comboBox_descriptions.Items.Count > 1)
            {
                button_remove_description.Enabled = true;
            }
        }

        private void button_remove_description_Click(object sender, EventArgs e)
        {
            if (comboBox_descriptions.Items.Count > 1)
            {
                // Only the last slot can be removed, so slots stay numbered without gaps.
                comboBox_descriptions.Items.RemoveAt(comboBox_descriptions.Items.Count - 1);

                if (comboBox_descriptions.Items.Count == 1)
                {
                    button_remove_description.Enabled = false;
                }

            }
            else
            {
                button_remove_description.Enabled = false;
            }

            if (comboBox_descriptions.Items.Count < 5)
            {
                button_add_description.Enabled = true;
            }

            // Removing the selected last slot leaves no selection. Selecting the new last slot
            // fires the slot-change handler, which shows that slot's text.
            if (comboBox_descriptions.SelectedIndex <= -1)
            {
                comboBox_descriptions.SelectedIndex = comboBox_descriptions.Items.Count - 1;
            }

            // Slots past the new count are emptied after the reselect, because that handler may
            // just have stored the box's text into the removed slot. Example: going from 3 to 2
            // slots empties description3 to description5, so a slot added again starts blank.
            if (comboBox_descriptions.Items.Count == 1)
            {
                description2 = "";
                description3 = "";
                description4 = "";
                description5 = "";
            }
            else if (comboBox_descriptions.Items.Count == 2)
            {
                description3 = "";
                description4 = "";
                description5 = "";
            }
            else if (comboBox_descriptions.Items.Count == 3)
            {
                description4 = "";
                description5 = "";
            }
            else if (comboBox_descriptions.Items.Count == 4)
            {
                description5 = "";
            }
        }
        #endregion

        private void comboBox_descriptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the box into the slot it was showing before loading the newly selected one.
            // Without this step, edits made since the last LostFocus would be lost on a slot
            // switch.
            if (previousDescriptionIndex == 0)
            {
                description1 = textBox_character_description.Text;
            }
            else if (previousDescriptionIndex == 1)
            {
                description2 = textBox_character_description.Text;
            }
            else if (previousDescriptionIndex == 2)
            {
                description3 = textBox_character_description.Text;
            }
            else if (previousDescriptionIndex == 3)
            {
                description4 = textBox_character_description.Text;
            }
            else if (previousDescriptionIndex == 4)
            {
                description5 = textBox_character_description.Text;
            }

            if (comboBox_descriptions.SelectedIndex == 0)
            {
                textBox_character_description.Text = description1;
            } else if (comboBox_descriptions.SelectedIndex == 1)
            {
                textBox_character_description.Text = description2;
            } else if (comboBox_descriptions.SelectedIndex == 2)
            {
                textBox_character_description.Text = description3;
            } else if (comboBox_descriptions.SelectedIndex == 3)
            {
                textBox_character_description.Text = description4;
            } else if (comboBox_descriptions.SelectedIndex == 4)
            {
                textBox_character_description.Text = description5;
            }

            // When the list is cleared the index is -1 and no slot is shown. The old index is kept
            // so the next switch stores into a valid field.
            if (comboBox_descriptions.SelectedIndex >= 0)
            {
                previousDescriptionIndex = comboBox_descriptions.SelectedIndex;
            }
        }
    }
}
