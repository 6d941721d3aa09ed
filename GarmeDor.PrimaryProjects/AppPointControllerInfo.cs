using System;
using System.Threading;
using GarmeDor.xySystem;
using static ApplicatiobObjectWrapper.AppDefs;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// What the point controller asks of the canvas. Run is the body of the controller thread:
    /// it hands each requested move (mode and step) to the canvas through its delegate.
    /// </summary>
    public class AppPointControllerInfo
    {
        private readonly object _lock = new object();
        private POINT_MOVEMENT_MODE _pointMovementMode;
        private int _step;

        public AppPointControllerInfo()
        {
            _step = 1;
        }

        public frmXySystem FrmMainForm { get; set; }

        public POINT_MOVEMENT_MODE PointMovementMode
        {
            get { lock (_lock) { return _pointMovementMode; } }
            set { lock (_lock) { _pointMovementMode = value; } }
        }

        /// <summary>
        /// The step of a move, in pixels.
        /// </summary>
        public int Step
        {
            get { lock (_lock) { return _step; } }
            set { lock (_lock) { _step = value; } }
        }

        public void Run()
        {
            while (FrmMainForm != null && !FrmMainForm.IsDisposed)
            {
                POINT_MOVEMENT_MODE mode;
                int step;
                lock (_lock)
                {
                    mode = _pointMovementMode;
                    step = _step;
                    _pointMovementMode = POINT_MOVEMENT_MODE.NONE;
                }

                if (mode != POINT_MOVEMENT_MODE.NONE && FrmMainForm.IsHandleCreated)
                {
                    try
                    {
                        FrmMainForm.Invoke(FrmMainForm._pointControllerDelegate, mode, step, null, null, null, null, null);
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                    catch (InvalidOperationException)
                    {
                        return;
                    }
                }
                Thread.Sleep(20);
            }
        }
    }
}
