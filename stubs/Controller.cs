// A plain stand-in for the motion controller board and its driver, a device that can't be had
// here. It simulates three axes (0 = X, 1 = Y, 2 = Z) that travel at constant speed, so a move
// really takes time and its position is read off the clock.
namespace AMC4030
{
    using System;
    using System.Diagnostics;

    public class Controller
    {
        // The largest value the manual fields take; a jog away from 0 ends there.
        private const double Travel = 9999;

        private readonly Stopwatch clock = Stopwatch.StartNew();

        private readonly double[] start = new double[3];

        private readonly double[] target = new double[3];

        private readonly double[] speed = new double[3];

        private readonly double[] startTime = new double[3];

        public bool Connect()
        {
            return true;
        }

        public void Home(int axis)
        {
            this.Hold(axis, 0);
        }

        public void Move(int axis, double position, double speed)
        {
            // A new command starts from wherever the axis is now, even in the middle of a move.
            this.start[axis] = this.Position(axis);
            this.target[axis] = position;
            this.speed[axis] = speed;
            this.startTime[axis] = this.clock.Elapsed.TotalSeconds;
        }

        public void Jog(int axis, int direction, double speed)
        {
            this.Move(axis, direction < 0 ? 0 : Travel, speed);
        }

        public void Stop(int axis)
        {
            this.Hold(axis, this.Position(axis));
        }

        public double Position(int axis)
        {
            double distance = this.target[axis] - this.start[axis];
            double travelled = this.speed[axis] * (this.clock.Elapsed.TotalSeconds - this.startTime[axis]);
            if (travelled >= Math.Abs(distance))
            {
                return this.target[axis];
            }

            return this.start[axis] + (Math.Sign(distance) * travelled);
        }

        public bool IsMoving(int axis)
        {
            return this.Position(axis) != this.target[axis];
        }

        private void Hold(int axis, double position)
        {
            this.start[axis] = position;
            this.target[axis] = position;
        }
    }
}
