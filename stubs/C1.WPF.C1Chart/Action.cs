// Stand-in for C1Chart's mouse actions (C1.WPF.C1Chart, not served by the package registry): an action raises Enter
// when the left mouse button goes down on the chart and Leave when it comes up; the stand-in neither pans nor scales.
using System;

namespace C1.WPF.C1Chart
{
    public abstract class Action
    {
        public event EventHandler Enter;
        public event EventHandler Leave;

        internal void OnEnter()
        {
            Enter?.Invoke(this, EventArgs.Empty);
        }

        internal void OnLeave()
        {
            Leave?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TranslateAction : Action
    {
    }

    public class ScaleAction : Action
    {
    }
}
