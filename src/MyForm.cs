/*
 * Builds the window of a three-axis controller application and handles the parts of its behaviour
 * that involve only the form's own controls. InitializeComponent creates and places every control
 * and wires their events. manual_check_Click uses the color of panel_estado as the connection
 * flag, and enables or disables the whole manual-motion group together. The combined GO handlers
 * replay the single-axis GO handlers in a fixed order. The constructor and Dispose make sure a
 * partly built or finished form releases its controls.
 */
namespace AMC4030
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for MyForm.
    /// </summary>
    public partial class MyForm : Form
    {
        private PictureBox robot_image;

        private PictureBox Box_position_display;

        private PictureBox Box_manual_mode;

        private PictureBox box_home;

        private Label position_display_title;

        private Label manual_mode_title;

        private Label home_set_title;

        private Label display_x_title;

        private Label y_position_title;

        private Label display_z_pos_title;

        private TextBox x_value_display;

        private TextBox y_value_display;

        private TextBox z_value_display;

        private Label x_manual_text;

        private Label y_manual_text;

        private Label z_manual_text;

        private Label manual_speed_text;

        private Button home_x_button;

        private Button home_y_button;

        private Button home_z_button;

        private TextBox home_x_message;

        private TextBox home_y_message;

        private TextBox home_z_message;

        private PictureBox controller_box;

        private Label controller_title;

        private PictureBox controller_icon;

        private Button left_button;

        private Button right_button;

        private Button up_button;

        private Button down_button;

        /// <summary>
        /// Its BackColor doubles as connection state: it starts Color.Red, and manual_check_Click
        /// treats any other color as connected.
        /// </summary>
        private Panel panel_estado;

        private Label estado_text;

        private Button connect_button;

        private Button all_home_button;

        private Button x_go_button;

        private Button y_go_button;

        private Button z_go_button;

        private CheckBox manual_check;

        /// <summary>
        /// Maximum 9999 is set in InitializeComponent and Minimum stays at the NumericUpDown
        /// default of 0, so entered targets never go negative.
        /// </summary>
        private NumericUpDown manual_x_value;

        private NumericUpDown manual_y_value;

        private NumericUpDown manual_z_value;

        /// <summary>
        /// Limited to 0–200 and preset to 20 in InitializeComponent.
        /// </summary>
        private NumericUpDown manual_speed_value;

        /// <summary>
        /// Starts enabled and is not in manual_check_Click's toggle list, so it can be pressed
        /// whether or not manual mode is on.
        /// </summary>
        private Button emergency_button;

        private Button xy_go_button;

        private PictureBox icon_image;

        private Label y_graph_title;

        private Label x_graph_title;

        private Label y_0;

        private Label y_100;

        private Label y_200;

        private Label y_300;

        private Label x_0;

        private Label x_100;

        private Label x_200;

        private Label x_300;

        private Label graph_title;

        private TextBox x_mouse;

        private TextBox y_mouse;

        private Label mouse_position;

        private Label mouse_x_title;

        private Label mouse_y_title;

        private PictureBox graph;

        private Button follow_button;

        private Button clear_button;

        private Button xz_go_button;

        private Button yz_go_button;

        private Button xyz_go_button;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public MyForm()
        {
            // The flag stays false if InitializeComponent throws partway through.
            bool initialized = false;
            try
            {
                //
                // Required for Windows Form Designer support
                //
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    // Releases the controls created before the failure, while the exception still
                    // propagates to the caller.
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            // With no container there is nothing to release.
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MyForm));
            this.robot_image = new PictureBox();
            this.Box_position_display = new PictureBox();
            this.Box_manual_mode = new PictureBox();
            this.box_home = new PictureBox();
            this.position_display_title = new Label();
            this.manual_mode_title = new Label();
            this.home_set_title = new Label();
            this.display_x_title = new Label();
            this.y_position_title = new Label();
            this.display_z_pos_title = new Label();
            this.x_value_display = new TextBox();
            this.y_value_display = new TextBox();
            this.z_value_display = new TextBox();
            this.x_manual_text = new Label();
            this.y_manual_text = new Label();
            this.z_manual_text = new Label();
            this.manual_speed_text = new Label();
            this.home_x_button = new Button();
            this.home_y_button = new Button();
            this.home_z_button = new Button();
            this.home_x_message = new TextBox();
            this.home_y_message = new TextBox();
            this.home_z_message = new TextBox();
            this.controller_box = new PictureBox();
            this.controller_title = new Label();
            this.controller_icon = new PictureBox();
            this.left_button = new Button();
            this.right_button = new Button();
            this.up_button = new Button();
            this.down_button = new Button();
            this.panel_estado = new Panel();
            this.estado_text = new Label();
            this.connect_button = new Button();
            this.all_home_button = new Button();
            this.x_go_button = new Button();
            this.y_go_button = new Button();
            this.z_go_button = new Button();
            this.manual_check = new CheckBox();
            this.manual_x_value = new NumericUpDown();
            this.manual_y_value = new NumericUpDown();
            this.manual_z_value = new NumericUpDown();
            this.manual_speed_value = new NumericUpDown();
            this.emergency_button = new Button();
            this.xy_go_button = new Button();
            this.icon_image = new PictureBox();
            this.y_graph_title = new Label();
            this.x_graph_title = new Label();
            this.y_0 = new Label();
            this.y_100 = new Label();
            this.y_200 = new Label();
            this.y_300 = new Label();
            this.x_0 = new Label();
            this.x_100 = new Label();
            this.x_200 = new Label();
            this.x_300 = new Label();
            this.graph_title = new Label();
            this.x_mouse = new TextBox();
            this.y_mouse = new TextBox();
            this.mouse_position = new Label();
            this.mouse_x_title = new Label();
            this.mouse_y_title = new Label();
            this.graph = new PictureBox();
            this.follow_button = new Button();
            this.clear_button = new Button();
            this.xz_go_button = new Button();
            this.yz_go_button = new Button();
            this.xyz_go_button = new Button();
            ((ISupportInitialize)this.robot_image).BeginInit();
            ((ISupportInitialize)this.Box_position_display).BeginInit();
            ((ISupportInitialize)this.Box_manual_mode).BeginInit();
            ((ISupportInitialize)this.box_home).BeginInit();
            ((ISupportInitialize)this.controller_box).BeginInit();
            ((ISupportInitialize)this.controller_icon).BeginInit();
            ((ISupportInitialize)this.manual_x_value).BeginInit();
            ((ISupportInitialize)this.manual_y_value).BeginInit();
            ((ISupportInitialize)this.manual_z_value).BeginInit();
            ((ISupportInitialize)this.manual_speed_value).BeginInit();
            ((ISupportInitialize)this.icon_image).BeginInit();
            ((ISupportInitialize)this.graph).BeginInit();
            this.SuspendLayout();
            //
            // robot_image
            //
            this.robot_image.Image = ((Image)(resources.GetObject("robot_image.Image")));
            this.robot_image.Location = new Point(1190, 434);
            this.robot_image.Name = "robot_image";
            this.robot_image.Size = new Size(507, 383);
            this.robot_image.SizeMode = PictureBoxSizeMode.StretchImage;
            this.robot_image.TabIndex = 0;
            this.robot_image.TabStop = false;
            //
            // Box_position_display
            //
            this.Box_position_display.Image = ((Image)(resources.GetObject("Box_position_display.Image")));
            this.Box_position_display.Location = new Point(83, 16);
            this.Box_position_display.Name = "Box_position_display";
            this.Box_position_display.Size = new Size(339, 336);
            this.Box_position_display.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Box_position_display.TabIndex = 3;
            this.Box_position_display.TabStop = false;
            //
            // Box_manual_mode
            //
            this.Box_manual_mode.Image = ((Image)(resources.GetObject("Box_manual_mode.Image")));
            this.Box_manual_mode.Location = new Point(82, 399);
            this.Box_manual_mode.Name = "Box_manual_mode";
            this.Box_manual_mode.Size = new Size(341, 336);
            this.Box_manual_mode.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Box_manual_mode.TabIndex = 4;
            this.Box_manual_mode.TabStop = false;
            //
            // box_home
            //
            this.box_home.Image = ((Image)(resources.GetObject("box_home.Image")));
            this.box_home.Location = new Point(501, 12);
            this.box_home.Name = "box_home";
            this.box_home.Size = new Size(356, 336);
            this.box_home.SizeMode = PictureBoxSizeMode.StretchImage;
            this.box_home.TabIndex = 5;
            this.box_home.TabStop = false;
            //
            // position_display_title
            //
            this.position_display_title.AutoSize = true;
            this.position_display_title.Font = new Font(
                "Impact",
                13.8F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.position_display_title.Location = new Point(98, 23);
            this.position_display_title.Name = "position_display_title";
            this.position_display_title.Size = new Size(152, 29);
            this.position_display_title.TabIndex = 6;
            this.position_display_title.Text = "Robot position";
            //
            // manual_mode_title
            //
            this.manual_mode_title.AutoSize = true;
            this.manual_mode_title.Font = new Font(
                "Impact",
                13.8F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.manual_mode_title.Location = new Point(101, 409);
            this.manual_mode_title.Name = "manual_mode_title";
            this.manual_mode_title.Size = new Size(145, 29);
            this.manual_mode_title.TabIndex = 7;
            this.manual_mode_title.Text = "Manual mode";
            //
            // home_set_title
            //
            this.home_set_title.AutoSize = true;
            this.home_set_title.Font = new Font(
                "Impact",
                13.8F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.home_set_title.Location = new Point(520, 21);
            this.home_set_title.Name = "home_set_title";
            this.home_set_title.Size = new Size(103, 29);
            this.home_set_title.TabIndex = 8;
            this.home_set_title.Text = "Home set";
            //
            // display_x_title
            //
            this.display_x_title.AutoSize = true;
            this.display_x_title.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.display_x_title.Location = new Point(152, 127);
            this.display_x_title.Name = "display_x_title";
            this.display_x_title.Size = new Size(174, 20);
            this.display_x_title.TabIndex = 9;
            this.display_x_title.Text = "Pos x:                  mm";
            //
            // y_position_title
            //
            this.y_position_title.AutoSize = true;
            this.y_position_title.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.y_position_title.Location = new Point(151, 164);
            this.y_position_title.Name = "y_position_title";
            this.y_position_title.Size = new Size(174, 20);
            this.y_position_title.TabIndex = 10;
            this.y_position_title.Text = "Pos y:                  mm";
            //
            // display_z_pos_title
            //
            this.display_z_pos_title.AutoSize = true;
            this.display_z_pos_title.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.display_z_pos_title.Location = new Point(151, 199);
            this.display_z_pos_title.Name = "display_z_pos_title";
            this.display_z_pos_title.Size = new Size(175, 20);
            this.display_z_pos_title.TabIndex = 11;
            this.display_z_pos_title.Text = "Pos z:                  mm";
            //
            // x_value_display
            //
            this.x_value_display.Location = new Point(213, 125);
            this.x_value_display.Name = "x_value_display";
            this.x_value_display.ReadOnly = true;
            this.x_value_display.Size = new Size(70, 22);
            this.x_value_display.TabIndex = 12;
            this.x_value_display.Text = "0";
            //
            // y_value_display
            //
            this.y_value_display.Location = new Point(213, 164);
            this.y_value_display.Name = "y_value_display";
            this.y_value_display.ReadOnly = true;
            this.y_value_display.Size = new Size(70, 22);
            this.y_value_display.TabIndex = 13;
            this.y_value_display.Text = "0";
            //
            // z_value_display
            //
            this.z_value_display.Location = new Point(213, 199);
            this.z_value_display.Name = "z_value_display";
            this.z_value_display.ReadOnly = true;
            this.z_value_display.Size = new Size(70, 22);
            this.z_value_display.TabIndex = 14;
            this.z_value_display.Text = "0";
            //
            // x_manual_text
            //
            this.x_manual_text.AutoSize = true;
            this.x_manual_text.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.x_manual_text.Location = new Point(196, 492);
            this.x_manual_text.Name = "x_manual_text";
            this.x_manual_text.Size = new Size(140, 20);
            this.x_manual_text.TabIndex = 18;
            this.x_manual_text.Text = "x:                 mm ";
            //
            // y_manual_text
            //
            this.y_manual_text.AutoSize = true;
            this.y_manual_text.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.y_manual_text.Location = new Point(196, 536);
            this.y_manual_text.Name = "y_manual_text";
            this.y_manual_text.Size = new Size(140, 20);
            this.y_manual_text.TabIndex = 21;
            this.y_manual_text.Text = "y:                 mm ";
            //
            // z_manual_text
            //
            this.z_manual_text.AutoSize = true;
            this.z_manual_text.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.z_manual_text.Location = new Point(196, 580);
            this.z_manual_text.Name = "z_manual_text";
            this.z_manual_text.Size = new Size(141, 20);
            this.z_manual_text.TabIndex = 22;
            this.z_manual_text.Text = "z:                 mm ";
            //
            // manual_speed_text
            //
            this.manual_speed_text.AutoSize = true;
            this.manual_speed_text.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.manual_speed_text.Location = new Point(153, 682);
            this.manual_speed_text.Name = "manual_speed_text";
            this.manual_speed_text.Size = new Size(193, 20);
            this.manual_speed_text.TabIndex = 26;
            this.manual_speed_text.Text = "Speed:                 mm/s ";
            //
            // home_x_button
            //
            this.home_x_button.Enabled = false;
            this.home_x_button.Location = new Point(568, 96);
            this.home_x_button.Name = "home_x_button";
            this.home_x_button.Size = new Size(80, 37);
            this.home_x_button.TabIndex = 29;
            this.home_x_button.Text = "X HOME";
            this.home_x_button.UseVisualStyleBackColor = true;
            this.home_x_button.Click += new EventHandler(this.home_x_button_Click);
            //
            // home_y_button
            //
            this.home_y_button.Enabled = false;
            this.home_y_button.Location = new Point(568, 153);
            this.home_y_button.Name = "home_y_button";
            this.home_y_button.Size = new Size(80, 37);
            this.home_y_button.TabIndex = 30;
            this.home_y_button.Text = "Y HOME";
            this.home_y_button.UseVisualStyleBackColor = true;
            this.home_y_button.Click += new EventHandler(this.home_y_button_Click);
            //
            // home_z_button
            //
            this.home_z_button.Enabled = false;
            this.home_z_button.Location = new Point(568, 209);
            this.home_z_button.Name = "home_z_button";
            this.home_z_button.Size = new Size(80, 37);
            this.home_z_button.TabIndex = 31;
            this.home_z_button.Text = "Z HOME";
            this.home_z_button.UseVisualStyleBackColor = true;
            this.home_z_button.Click += new EventHandler(this.home_z_button_Click);
            //
            // home_x_message
            //
            this.home_x_message.Location = new Point(703, 103);
            this.home_x_message.Name = "home_x_message";
            this.home_x_message.ReadOnly = true;
            this.home_x_message.Size = new Size(81, 22);
            this.home_x_message.TabIndex = 32;
            this.home_x_message.Text = "Not set";
            //
            // home_y_message
            //
            this.home_y_message.BackColor = SystemColors.Control;
            this.home_y_message.ForeColor = SystemColors.WindowText;
            this.home_y_message.Location = new Point(703, 160);
            this.home_y_message.Name = "home_y_message";
            this.home_y_message.ReadOnly = true;
            this.home_y_message.Size = new Size(81, 22);
            this.home_y_message.TabIndex = 33;
            this.home_y_message.Text = "Not set";
            //
            // home_z_message
            //
            this.home_z_message.Location = new Point(703, 216);
            this.home_z_message.Name = "home_z_message";
            this.home_z_message.ReadOnly = true;
            this.home_z_message.Size = new Size(81, 22);
            this.home_z_message.TabIndex = 34;
            this.home_z_message.Text = "Not set";
            //
            // controller_box
            //
            this.controller_box.Image = ((Image)(resources.GetObject("controller_box.Image")));
            this.controller_box.Location = new Point(949, 67);
            this.controller_box.Name = "controller_box";
            this.controller_box.Size = new Size(240, 247);
            this.controller_box.SizeMode = PictureBoxSizeMode.StretchImage;
            this.controller_box.TabIndex = 35;
            this.controller_box.TabStop = false;
            //
            // controller_title
            //
            this.controller_title.AutoSize = true;
            this.controller_title.Font = new Font(
                "Impact",
                13.8F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.controller_title.Location = new Point(965, 67);
            this.controller_title.Name = "controller_title";
            this.controller_title.Size = new Size(112, 29);
            this.controller_title.TabIndex = 36;
            this.controller_title.Text = "Controller";
            //
            // controller_icon
            //
            this.controller_icon.Image = ((Image)(resources.GetObject("controller_icon.Image")));
            this.controller_icon.Location = new Point(970, 116);
            this.controller_icon.Name = "controller_icon";
            this.controller_icon.Size = new Size(183, 175);
            this.controller_icon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.controller_icon.TabIndex = 37;
            this.controller_icon.TabStop = false;
            //
            // left_button
            //
            this.left_button.Enabled = false;
            this.left_button.Location = new Point(983, 184);
            this.left_button.Name = "left_button";
            this.left_button.Size = new Size(40, 39);
            this.left_button.TabIndex = 38;
            this.left_button.UseVisualStyleBackColor = true;
            this.left_button.MouseDown += new MouseEventHandler(this.left_button_MouseDown);
            this.left_button.MouseUp += new MouseEventHandler(this.left_button_MouseUp);
            //
            // right_button
            //
            this.right_button.Enabled = false;
            this.right_button.Location = new Point(1102, 184);
            this.right_button.Name = "right_button";
            this.right_button.Size = new Size(40, 39);
            this.right_button.TabIndex = 39;
            this.right_button.UseVisualStyleBackColor = true;
            this.right_button.MouseDown += new MouseEventHandler(this.right_button_MouseDown);
            this.right_button.MouseUp += new MouseEventHandler(this.right_button_MouseUp);
            //
            // up_button
            //
            this.up_button.Enabled = false;
            this.up_button.Location = new Point(1041, 128);
            this.up_button.Name = "up_button";
            this.up_button.Size = new Size(40, 39);
            this.up_button.TabIndex = 40;
            this.up_button.UseVisualStyleBackColor = true;
            this.up_button.MouseDown += new MouseEventHandler(this.up_button_MouseDown);
            this.up_button.MouseUp += new MouseEventHandler(this.up_button_MouseUp);
            //
            // down_button
            //
            this.down_button.Enabled = false;
            this.down_button.Location = new Point(1041, 244);
            this.down_button.Name = "down_button";
            this.down_button.Size = new Size(40, 39);
            this.down_button.TabIndex = 41;
            this.down_button.UseVisualStyleBackColor = true;
            this.down_button.MouseDown += new MouseEventHandler(this.down_button_MouseDown);
            this.down_button.MouseUp += new MouseEventHandler(this.down_button_MouseUp);
            //
            // panel_estado
            //
            this.panel_estado.BackColor = Color.Red;
            this.panel_estado.Location = new Point(1447, 93);
            this.panel_estado.Name = "panel_estado";
            this.panel_estado.Size = new Size(26, 27);
            this.panel_estado.TabIndex = 42;
            //
            // estado_text
            //
            this.estado_text.AutoSize = true;
            this.estado_text.Location = new Point(1325, 101);
            this.estado_text.Name = "estado_text";
            this.estado_text.Size = new Size(115, 17);
            this.estado_text.TabIndex = 43;
            this.estado_text.Text = "Controller status:";
            //
            // connect_button
            //
            this.connect_button.Location = new Point(1246, 93);
            this.connect_button.Name = "connect_button";
            this.connect_button.Size = new Size(72, 32);
            this.connect_button.TabIndex = 44;
            this.connect_button.Text = "connect";
            this.connect_button.UseVisualStyleBackColor = true;
            this.connect_button.Click += new EventHandler(this.connect_button_Click);
            //
            // all_home_button
            //
            this.all_home_button.Enabled = false;
            this.all_home_button.Location = new Point(606, 264);
            this.all_home_button.Name = "all_home_button";
            this.all_home_button.Size = new Size(150, 49);
            this.all_home_button.TabIndex = 45;
            this.all_home_button.Text = "ALL AXIS HOME";
            this.all_home_button.UseVisualStyleBackColor = true;
            this.all_home_button.Click += new EventHandler(this.all_home_button_Click);
            //
            // x_go_button
            //
            this.x_go_button.Enabled = false;
            this.x_go_button.Location = new Point(122, 486);
            this.x_go_button.Name = "x_go_button";
            this.x_go_button.Size = new Size(49, 34);
            this.x_go_button.TabIndex = 46;
            this.x_go_button.Text = "GO";
            this.x_go_button.UseVisualStyleBackColor = true;
            this.x_go_button.Click += new EventHandler(this.x_go_button_Click);
            //
            // y_go_button
            //
            this.y_go_button.Enabled = false;
            this.y_go_button.Location = new Point(122, 529);
            this.y_go_button.Name = "y_go_button";
            this.y_go_button.Size = new Size(49, 34);
            this.y_go_button.TabIndex = 47;
            this.y_go_button.Text = "GO";
            this.y_go_button.UseVisualStyleBackColor = true;
            this.y_go_button.Click += new EventHandler(this.y_go_button_Click);
            //
            // z_go_button
            //
            this.z_go_button.Enabled = false;
            this.z_go_button.Location = new Point(122, 574);
            this.z_go_button.Name = "z_go_button";
            this.z_go_button.Size = new Size(49, 34);
            this.z_go_button.TabIndex = 48;
            this.z_go_button.Text = "GO";
            this.z_go_button.UseVisualStyleBackColor = true;
            this.z_go_button.Click += new EventHandler(this.z_go_button_Click);
            //
            // manual_check
            //
            this.manual_check.AutoSize = true;
            this.manual_check.Location = new Point(263, 417);
            this.manual_check.Name = "manual_check";
            this.manual_check.Size = new Size(74, 21);
            this.manual_check.TabIndex = 49;
            this.manual_check.Text = "Enable";
            this.manual_check.UseVisualStyleBackColor = true;
            this.manual_check.Click += new EventHandler(this.manual_check_Click);
            //
            // manual_x_value
            //
            this.manual_x_value.Enabled = false;
            this.manual_x_value.Location = new Point(214, 493);
            this.manual_x_value.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.manual_x_value.Name = "manual_x_value";
            this.manual_x_value.Size = new Size(77, 22);
            this.manual_x_value.TabIndex = 50;
            //
            // manual_y_value
            //
            this.manual_y_value.Enabled = false;
            this.manual_y_value.Location = new Point(214, 537);
            this.manual_y_value.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.manual_y_value.Name = "manual_y_value";
            this.manual_y_value.Size = new Size(77, 22);
            this.manual_y_value.TabIndex = 51;
            //
            // manual_z_value
            //
            this.manual_z_value.Enabled = false;
            this.manual_z_value.Location = new Point(214, 580);
            this.manual_z_value.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.manual_z_value.Name = "manual_z_value";
            this.manual_z_value.Size = new Size(77, 22);
            this.manual_z_value.TabIndex = 52;
            //
            // manual_speed_value
            //
            this.manual_speed_value.Enabled = false;
            this.manual_speed_value.Location = new Point(213, 681);
            this.manual_speed_value.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.manual_speed_value.Name = "manual_speed_value";
            this.manual_speed_value.Size = new Size(77, 22);
            this.manual_speed_value.TabIndex = 53;
            this.manual_speed_value.Value = new decimal(new int[] { 20, 0, 0, 0 });
            //
            // emergency_button
            //
            this.emergency_button.BackColor = Color.Yellow;
            this.emergency_button.Location = new Point(1305, 171);
            this.emergency_button.Name = "emergency_button";
            this.emergency_button.Size = new Size(120, 67);
            this.emergency_button.TabIndex = 55;
            this.emergency_button.Text = "EMERGENCY STOP";
            this.emergency_button.UseVisualStyleBackColor = false;
            this.emergency_button.Click += new EventHandler(this.emergency_button_Click);
            //
            // xy_go_button
            //
            this.xy_go_button.Enabled = false;
            this.xy_go_button.Location = new Point(342, 477);
            this.xy_go_button.Name = "xy_go_button";
            this.xy_go_button.Size = new Size(65, 41);
            this.xy_go_button.TabIndex = 56;
            this.xy_go_button.Text = "GO XY";
            this.xy_go_button.UseVisualStyleBackColor = true;
            this.xy_go_button.Click += new EventHandler(this.xy_go_button_Click);
            //
            // icon_image
            //
            this.icon_image.Image = ((Image)(resources.GetObject("icon_image.Image")));
            this.icon_image.Location = new Point(12, 12);
            this.icon_image.Name = "icon_image";
            this.icon_image.Size = new Size(80, 79);
            this.icon_image.SizeMode = PictureBoxSizeMode.StretchImage;
            this.icon_image.TabIndex = 2;
            this.icon_image.TabStop = false;
            //
            // y_graph_title
            //
            this.y_graph_title.AutoSize = true;
            this.y_graph_title.Font = new Font(
                "Impact",
                10.8F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.y_graph_title.Location = new Point(524, 383);
            this.y_graph_title.Name = "y_graph_title";
            this.y_graph_title.Size = new Size(19, 23);
            this.y_graph_title.TabIndex = 58;
            this.y_graph_title.Text = "Y";
            //
            // x_graph_title
            //
            this.x_graph_title.AutoSize = true;
            this.x_graph_title.Font = new Font(
                "Impact",
                10.8F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.x_graph_title.Location = new Point(1068, 784);
            this.x_graph_title.Name = "x_graph_title";
            this.x_graph_title.Size = new Size(19, 23);
            this.x_graph_title.TabIndex = 59;
            this.x_graph_title.Text = "X";
            //
            // y_0
            //
            this.y_0.AutoSize = true;
            this.y_0.Location = new Point(534, 765);
            this.y_0.Name = "y_0";
            this.y_0.Size = new Size(16, 17);
            this.y_0.TabIndex = 60;
            this.y_0.Text = "0";
            //
            // y_100
            //
            this.y_100.AutoSize = true;
            this.y_100.Location = new Point(520, 648);
            this.y_100.Name = "y_100";
            this.y_100.Size = new Size(32, 17);
            this.y_100.TabIndex = 61;
            this.y_100.Text = "100";
            //
            // y_200
            //
            this.y_200.AutoSize = true;
            this.y_200.Location = new Point(520, 521);
            this.y_200.Name = "y_200";
            this.y_200.Size = new Size(32, 17);
            this.y_200.TabIndex = 62;
            this.y_200.Text = "200";
            //
            // y_300
            //
            this.y_300.AutoSize = true;
            this.y_300.Location = new Point(521, 405);
            this.y_300.Name = "y_300";
            this.y_300.Size = new Size(32, 17);
            this.y_300.TabIndex = 63;
            this.y_300.Text = "300";
            //
            // x_0
            //
            this.x_0.AutoSize = true;
            this.x_0.Location = new Point(549, 780);
            this.x_0.Name = "x_0";
            this.x_0.Size = new Size(16, 17);
            this.x_0.TabIndex = 64;
            this.x_0.Text = "0";
            //
            // x_100
            //
            this.x_100.AutoSize = true;
            this.x_100.Location = new Point(669, 780);
            this.x_100.Name = "x_100";
            this.x_100.Size = new Size(32, 17);
            this.x_100.TabIndex = 65;
            this.x_100.Text = "100";
            //
            // x_200
            //
            this.x_200.AutoSize = true;
            this.x_200.Location = new Point(805, 780);
            this.x_200.Name = "x_200";
            this.x_200.Size = new Size(32, 17);
            this.x_200.TabIndex = 66;
            this.x_200.Text = "200";
            //
            // x_300
            //
            this.x_300.AutoSize = true;
            this.x_300.Location = new Point(936, 779);
            this.x_300.Name = "x_300";
            this.x_300.Size = new Size(32, 17);
            this.x_300.TabIndex = 67;
            this.x_300.Text = "300";
            //
            // graph_title
            //
            this.graph_title.AutoSize = true;
            this.graph_title.Font = new Font(
                "Impact",
                13.8F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.graph_title.Location = new Point(553, 375);
            this.graph_title.Name = "graph_title";
            this.graph_title.Size = new Size(122, 29);
            this.graph_title.TabIndex = 69;
            this.graph_title.Text = "Path tracer";
            //
            // x_mouse
            //
            this.x_mouse.Location = new Point(1111, 471);
            this.x_mouse.Name = "x_mouse";
            this.x_mouse.ReadOnly = true;
            this.x_mouse.Size = new Size(51, 22);
            this.x_mouse.TabIndex = 70;
            //
            // y_mouse
            //
            this.y_mouse.Location = new Point(1111, 498);
            this.y_mouse.Name = "y_mouse";
            this.y_mouse.ReadOnly = true;
            this.y_mouse.Size = new Size(51, 22);
            this.y_mouse.TabIndex = 71;
            //
            // mouse_position
            //
            this.mouse_position.AutoSize = true;
            this.mouse_position.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                0);
            this.mouse_position.Location = new Point(1078, 434);
            this.mouse_position.Name = "mouse_position";
            this.mouse_position.Size = new Size(167, 20);
            this.mouse_position.TabIndex = 72;
            this.mouse_position.Text = "MOUSE POSITION";
            //
            // mouse_x_title
            //
            this.mouse_x_title.AutoSize = true;
            this.mouse_x_title.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.mouse_x_title.Location = new Point(1078, 471);
            this.mouse_x_title.Name = "mouse_x_title";
            this.mouse_x_title.Size = new Size(130, 20);
            this.mouse_x_title.TabIndex = 73;
            this.mouse_x_title.Text = "x                 mm";
            //
            // mouse_y_title
            //
            this.mouse_y_title.AutoSize = true;
            this.mouse_y_title.Font = new Font(
                "Microsoft Sans Serif",
                10.2F,
                FontStyle.Regular,
                GraphicsUnit.Point,
                0);
            this.mouse_y_title.Location = new Point(1078, 498);
            this.mouse_y_title.Name = "mouse_y_title";
            this.mouse_y_title.Size = new Size(130, 20);
            this.mouse_y_title.TabIndex = 74;
            this.mouse_y_title.Text = "y                 mm";
            //
            // graph
            //
            this.graph.BorderStyle = BorderStyle.FixedSingle;
            this.graph.Cursor = Cursors.Cross;
            this.graph.Location = new Point(554, 405);
            this.graph.Name = "graph";
            this.graph.Size = new Size(505, 372);
            this.graph.TabIndex = 75;
            this.graph.TabStop = false;
            this.graph.MouseClick += new MouseEventHandler(this.graph_MouseClick);
            this.graph.MouseMove += new MouseEventHandler(this.graph_MouseMove);
            //
            // follow_button
            //
            this.follow_button.Location = new Point(1098, 554);
            this.follow_button.Name = "follow_button";
            this.follow_button.Size = new Size(91, 54);
            this.follow_button.TabIndex = 76;
            this.follow_button.Text = "Start";
            this.follow_button.UseVisualStyleBackColor = true;
            this.follow_button.Click += new EventHandler(this.follow_button_Click);
            //
            // clear_button
            //
            this.clear_button.Location = new Point(1098, 620);
            this.clear_button.Name = "clear_button";
            this.clear_button.Size = new Size(91, 52);
            this.clear_button.TabIndex = 77;
            this.clear_button.Text = "Clear";
            this.clear_button.UseVisualStyleBackColor = true;
            this.clear_button.Click += new EventHandler(this.clear_button_Click);
            //
            // xz_go_button
            //
            this.xz_go_button.Enabled = false;
            this.xz_go_button.Location = new Point(342, 529);
            this.xz_go_button.Name = "xz_go_button";
            this.xz_go_button.Size = new Size(65, 41);
            this.xz_go_button.TabIndex = 78;
            this.xz_go_button.Text = "GO XZ";
            this.xz_go_button.UseVisualStyleBackColor = true;
            this.xz_go_button.Click += new EventHandler(this.xz_go_button_Click);
            //
            // yz_go_button
            //
            this.yz_go_button.Enabled = false;
            this.yz_go_button.Location = new Point(342, 580);
            this.yz_go_button.Name = "yz_go_button";
            this.yz_go_button.Size = new Size(65, 41);
            this.yz_go_button.TabIndex = 79;
            this.yz_go_button.Text = "GO YZ";
            this.yz_go_button.UseVisualStyleBackColor = true;
            this.yz_go_button.Click += new EventHandler(this.yz_go_button_Click);
            //
            // xyz_go_button
            //
            this.xyz_go_button.Enabled = false;
            this.xyz_go_button.Location = new Point(206, 620);
            this.xyz_go_button.Name = "xyz_go_button";
            this.xyz_go_button.Size = new Size(87, 41);
            this.xyz_go_button.TabIndex = 80;
            this.xyz_go_button.Text = "GO XYZ";
            this.xyz_go_button.UseVisualStyleBackColor = true;
            this.xyz_go_button.Click += new EventHandler(this.xyz_go_button_Click);
            //
            // MyForm
            //
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(1699, 829);
            this.Controls.Add(this.xyz_go_button);
            this.Controls.Add(this.yz_go_button);
            this.Controls.Add(this.xz_go_button);
            this.Controls.Add(this.clear_button);
            this.Controls.Add(this.follow_button);
            this.Controls.Add(this.mouse_position);
            this.Controls.Add(this.y_mouse);
            this.Controls.Add(this.x_mouse);
            this.Controls.Add(this.graph_title);
            this.Controls.Add(this.x_300);
            this.Controls.Add(this.x_200);
            this.Controls.Add(this.y_300);
            this.Controls.Add(this.y_0);
            this.Controls.Add(this.x_graph_title);
            this.Controls.Add(this.y_graph_title);
            this.Controls.Add(this.xy_go_button);
            this.Controls.Add(this.emergency_button);
            this.Controls.Add(this.manual_speed_value);
            this.Controls.Add(this.manual_z_value);
            this.Controls.Add(this.manual_y_value);
            this.Controls.Add(this.manual_x_value);
            this.Controls.Add(this.manual_check);
            this.Controls.Add(this.z_go_button);
            this.Controls.Add(this.y_go_button);
            this.Controls.Add(this.x_go_button);
            this.Controls.Add(this.all_home_button);
            this.Controls.Add(this.connect_button);
            this.Controls.Add(this.panel_estado);
            this.Controls.Add(this.down_button);
            this.Controls.Add(this.up_button);
            this.Controls.Add(this.right_button);
            this.Controls.Add(this.left_button);
            this.Controls.Add(this.controller_icon);
            this.Controls.Add(this.controller_title);
            this.Controls.Add(this.controller_box);
            this.Controls.Add(this.home_z_message);
            this.Controls.Add(this.home_y_message);
            this.Controls.Add(this.home_x_message);
            this.Controls.Add(this.home_z_button);
            this.Controls.Add(this.home_y_button);
            this.Controls.Add(this.home_x_button);
            this.Controls.Add(this.manual_speed_text);
            this.Controls.Add(this.z_manual_text);
            this.Controls.Add(this.y_manual_text);
            this.Controls.Add(this.x_manual_text);
            this.Controls.Add(this.z_value_display);
            this.Controls.Add(this.y_value_display);
            this.Controls.Add(this.x_value_display);
            this.Controls.Add(this.display_z_pos_title);
            this.Controls.Add(this.y_position_title);
            this.Controls.Add(this.display_x_title);
            this.Controls.Add(this.home_set_title);
            this.Controls.Add(this.manual_mode_title);
            this.Controls.Add(this.box_home);
            this.Controls.Add(this.Box_manual_mode);
            this.Controls.Add(this.icon_image);
            this.Controls.Add(this.robot_image);
            this.Controls.Add(this.y_100);
            this.Controls.Add(this.x_0);
            this.Controls.Add(this.x_100);
            this.Controls.Add(this.y_200);
            this.Controls.Add(this.position_display_title);
            this.Controls.Add(this.Box_position_display);
            this.Controls.Add(this.mouse_x_title);
            this.Controls.Add(this.mouse_y_title);
            this.Controls.Add(this.graph);
            this.Controls.Add(this.estado_text);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MyForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AMC4030 CONTROLLER";
            ((ISupportInitialize)this.robot_image).EndInit();
            ((ISupportInitialize)this.Box_position_display).EndInit();
            ((ISupportInitialize)this.Box_manual_mode).EndInit();
            ((ISupportInitialize)this.box_home).EndInit();
            ((ISupportInitialize)this.controller_box).EndInit();
            ((ISupportInitialize)this.controller_icon).EndInit();
            ((ISupportInitialize)this.manual_x_value).EndInit();
            ((ISupportInitialize)this.manual_y_value).EndInit();
            ((ISupportInitialize)this.manual_z_value).EndInit();
            ((ISupportInitialize)this.manual_speed_value).EndInit();
            ((ISupportInitialize)this.icon_image).EndInit();
            ((ISupportInitialize)this.graph).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Click is raised after the CheckBox has already toggled, so Checked holds the new state.
        /// </summary>
        private void manual_check_Click(object sender, EventArgs e)
        {
            // Color equality also compares how a color was created, so code that marks the link as
            // down must assign the named Color.Red; an equal red built from ARGB values would read
            // as connected.
            if (this.panel_estado.BackColor == Color.Red)
            {
                MessageBox.Show("Controller not connected");
                // Unticks the box again so it cannot stay checked while disconnected.
                this.manual_check.Checked = false;
            }
            else
            {
                if (this.manual_check.Checked)
                {
                    // Enables 15 controls: seven GO buttons, four jog buttons and the four numeric
                    // inputs.
                    this.x_go_button.Enabled = true;
                    this.y_go_button.Enabled = true;
                    this.z_go_button.Enabled = true;
                    this.xy_go_button.Enabled = true;
                    this.xz_go_button.Enabled = true;
                    this.yz_go_button.Enabled = true;
                    this.xyz_go_button.Enabled = true;
                    this.up_button.Enabled = true;
                    this.down_button.Enabled = true;
                    this.left_button.Enabled = true;
                    this.right_button.Enabled = true;
                    this.manual_x_value.Enabled = true;
                    this.manual_y_value.Enabled = true;
                    this.manual_z_value.Enabled = true;
                    this.manual_speed_value.Enabled = true;
                }
                else
                {
                    // Disables exactly the same 15 controls, so the two branches must be kept in
                    // step.
                    this.x_go_button.Enabled = false;
                    this.y_go_button.Enabled = false;
                    this.z_go_button.Enabled = false;
                    this.xy_go_button.Enabled = false;
                    this.xz_go_button.Enabled = false;
                    this.yz_go_button.Enabled = false;
                    this.xyz_go_button.Enabled = false;
                    this.up_button.Enabled = false;
                    this.down_button.Enabled = false;
                    this.left_button.Enabled = false;
                    this.right_button.Enabled = false;
                    this.manual_x_value.Enabled = false;
                    this.manual_y_value.Enabled = false;
                    this.manual_z_value.Enabled = false;
                    this.manual_speed_value.Enabled = false;
                }
            }
        }

        private void xy_go_button_Click(object sender, EventArgs e)
        {
            // Runs the X handler and then the Y handler with the same sender and args, just as if
            // the two GO buttons were pressed one after the other.
            this.x_go_button_Click(sender, e);
            this.y_go_button_Click(sender, e);
        }

        private void xz_go_button_Click(object sender, EventArgs e)
        {
            this.x_go_button_Click(sender, e);
            this.z_go_button_Click(sender, e);
        }

        private void yz_go_button_Click(object sender, EventArgs e)
        {
            this.y_go_button_Click(sender, e);
            this.z_go_button_Click(sender, e);
        }

        private void xyz_go_button_Click(object sender, EventArgs e)
        {
            this.x_go_button_Click(sender, e);
            // The order is always X, then Y, then Z.
            this.y_go_button_Click(sender, e);
            this.z_go_button_Click(sender, e);
        }

        private void graph_MouseMove(object sender, MouseEventArgs e)
        {
            // X is the raw pixel offset from the graph's left client edge; this handler applies no
            // scaling. For the Y line below, with a client height of 370 a pointer at Y=0 reads
            // 369 and at Y=369 reads 0.
            this.x_mouse.Text = Convert.ToString(e.Location.X);
            // Inverts the screen Y axis so the bottom pixel row of the graph reads 0 and values
            // rise upward; the offset follows the graph's own height, whatever it is scaled to.
            this.y_mouse.Text = Convert.ToString(this.graph.ClientSize.Height - 1 - e.Location.Y);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The true path comes from an explicit Dispose call, when managed objects may still be
            // touched.
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    // Kept in finally so the base form and its controls are released even if the
                    // container's disposal throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path only the base class cleanup runs, and the components
                // container is left alone.
                base.Dispose(false);
            }
        }
    }
}
