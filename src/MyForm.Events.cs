/*
 * Connects the window's buttons and drawing area to a three-axis controller, where axis 0 is X, 1
 * is Y and 2 is Z, and every speed comes from the manual speed field. Home, go, jog and stop
 * buttons call the controller at once. A 50 ms timer, started on the first successful connect,
 * refreshes the readouts and feeds path runs. Clicks on the graph record points and draw them on a
 * bitmap. The follow button copies those points into a queue, and the timer sends one point each
 * time X and Y have both stopped.
 */
namespace AMC4030
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The event handlers that InitializeComponent wires, and the board they drive.
    /// </summary>
    public partial class MyForm
    {
        private readonly Controller controller = new Controller();

        /// <summary>
        /// Clicked points in mm, in click order.
        /// </summary>
        private readonly List<Point> path_points = new List<Point>();

        /// <summary>
        /// Points of the path run still to be sent; empty when no run is going.
        /// </summary>
        private Queue<Point> path_queue = new Queue<Point>();

        /// <summary>
        /// Made on the first graph click at the graph's size at that moment; clear disposes it and
        /// sets it to null so the next click makes a fresh one.
        /// </summary>
        private Bitmap path_bitmap;

        /// <summary>
        /// Null until the first successful connect, which is how connect_button_Click creates and
        /// starts it only once.
        /// </summary>
        private Timer position_timer;

        private double ManualSpeed
        {
            // Read at each command, so a change affects the next command but not a move already
            // sent; the controller treats it as mm per second, e.g. 100 covers 50 mm in 0.5 s.
            get { return (double)this.manual_speed_value.Value; }
        }

        private void connect_button_Click(object sender, EventArgs e)
        {
            // On a failed connect the status colour, buttons and timer stay as they were.
            if (!this.controller.Connect())
            {
                return;
            }

            this.panel_estado.BackColor = Color.Green;
            this.home_x_button.Enabled = true;
            this.home_y_button.Enabled = true;
            this.home_z_button.Enabled = true;
            this.all_home_button.Enabled = true;
            if (this.position_timer == null)
            {
                // Created in components so that Dispose releases it.
                this.components = new Container();
                this.position_timer = new Timer(this.components);
                this.position_timer.Interval = 50;
                this.position_timer.Tick += new EventHandler(this.position_timer_Tick);
                this.position_timer.Start();
            }
        }

        /// <summary>
        /// Shows the axes and, during a path run, sends the next point only once X and Y have both
        /// stopped, so the window never waits on the robot.
        /// </summary>
        private void position_timer_Tick(object sender, EventArgs e)
        {
            this.x_value_display.Text = this.controller.Position(0).ToString("0.0");
            this.y_value_display.Text = this.controller.Position(1).ToString("0.0");
            this.z_value_display.Text = this.controller.Position(2).ToString("0.0");
            // The first tick after the follow button finds both axes idle and sends the first
            // point at once; Z is never part of a run.
            if (this.path_queue.Count > 0 && !this.controller.IsMoving(0) && !this.controller.IsMoving(1))
            {
                Point next = this.path_queue.Dequeue();
                // Both axes start together at the same speed, so the one with the shorter distance
                // arrives first and the next point waits for the other.
                this.controller.Move(0, next.X, this.ManualSpeed);
                this.controller.Move(1, next.Y, this.ManualSpeed);
            }
        }

        private void home_x_button_Click(object sender, EventArgs e)
        {
            this.controller.Home(0);
            // Home sets the axis straight to 0 without travel, so the message is written at once
            // and the next tick shows 0.
            this.home_x_message.Text = "Set";
        }

        private void home_y_button_Click(object sender, EventArgs e)
        {
            this.controller.Home(1);
            this.home_y_message.Text = "Set";
        }

        private void home_z_button_Click(object sender, EventArgs e)
        {
            this.controller.Home(2);
            this.home_z_message.Text = "Set";
        }

        private void all_home_button_Click(object sender, EventArgs e)
        {
            this.home_x_button_Click(sender, e);
            this.home_y_button_Click(sender, e);
            this.home_z_button_Click(sender, e);
        }

        private void x_go_button_Click(object sender, EventArgs e)
        {
            // A command sent while the axis is moving starts from its current position, so
            // pressing go again mid-move redirects it.
            this.controller.Move(0, (double)this.manual_x_value.Value, this.ManualSpeed);
        }

        private void y_go_button_Click(object sender, EventArgs e)
        {
            this.controller.Move(1, (double)this.manual_y_value.Value, this.ManualSpeed);
        }

        private void z_go_button_Click(object sender, EventArgs e)
        {
            this.controller.Move(2, (double)this.manual_z_value.Value, this.ManualSpeed);
        }

        private void left_button_MouseDown(object sender, MouseEventArgs e)
        {
            // A negative direction moves toward 0, any other toward the controller's far limit,
            // and the axis stops at that end if the button is never released.
            this.controller.Jog(0, -1, this.ManualSpeed);
        }

        private void left_button_MouseUp(object sender, MouseEventArgs e)
        {
            this.controller.Stop(0);
        }

        private void right_button_MouseDown(object sender, MouseEventArgs e)
        {
            this.controller.Jog(0, 1, this.ManualSpeed);
        }

        private void right_button_MouseUp(object sender, MouseEventArgs e)
        {
            this.controller.Stop(0);
        }

        private void up_button_MouseDown(object sender, MouseEventArgs e)
        {
            this.controller.Jog(1, 1, this.ManualSpeed);
        }

        private void up_button_MouseUp(object sender, MouseEventArgs e)
        {
            this.controller.Stop(1);
        }

        private void down_button_MouseDown(object sender, MouseEventArgs e)
        {
            this.controller.Jog(1, -1, this.ManualSpeed);
        }

        private void down_button_MouseUp(object sender, MouseEventArgs e)
        {
            this.controller.Stop(1);
        }

        private void emergency_button_Click(object sender, EventArgs e)
        {
            // Emptied so the next tick, which will find X and Y stopped, has no point to send.
            this.path_queue.Clear();
            this.controller.Stop(0);
            this.controller.Stop(1);
            this.controller.Stop(2);
        }

        private void graph_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.path_bitmap == null)
            {
                this.path_bitmap = new Bitmap(this.graph.ClientSize.Width, this.graph.ClientSize.Height);
                this.graph.Image = this.path_bitmap;
            }

            using (Graphics drawing = Graphics.FromImage(this.path_bitmap))
            {
                if (this.path_points.Count > 0)
                {
                    Point last = this.path_points[this.path_points.Count - 1];
                    // Stored Y is flipped, so it is flipped back to a pixel row: with a client
                    // height of 300, row 260 is stored as 39, and 300 - 1 - 39 gives 260 again.
                    drawing.DrawLine(Pens.Blue, last.X, this.graph.ClientSize.Height - 1 - last.Y, e.X, e.Y);
                }

                // A 7 by 7 dot centred on the clicked pixel.
                drawing.FillEllipse(Brushes.Red, e.X - 3, e.Y - 3, 7, 7);
            }

            // Same mapping as graph_MouseMove, so a point lands where the readout said.
            this.path_points.Add(new Point(e.X, this.graph.ClientSize.Height - 1 - e.Y));
            // The bitmap was changed in place, so the graph is told to repaint.
            this.graph.Invalidate();
        }

        private void follow_button_Click(object sender, EventArgs e)
        {
            // The status colour is the only connection check here; it turns green only in
            // connect_button_Click.
            if (this.panel_estado.BackColor == Color.Red)
            {
                MessageBox.Show("Controller not connected");
                return;
            }

            // Copies the list in click order; path_points is kept, so pressing follow again
            // repeats the same run.
            this.path_queue = new Queue<Point>(this.path_points);
        }

        private void clear_button_Click(object sender, EventArgs e)
        {
            this.path_points.Clear();
            this.path_queue.Clear();
            // Detached before the bitmap is disposed, so the graph never paints a disposed image.
            this.graph.Image = null;
            if (this.path_bitmap != null)
            {
                this.path_bitmap.Dispose();
                this.path_bitmap = null;
            }
        }
    }
}
