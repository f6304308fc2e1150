/*
 * Stores event handler calls with their sender and arguments and runs them later, in first-in
 * first-out order, when Flush is called.
 */
using System;
using System.Collections.Generic;

internal sealed class DeferredEventQueue
{
    private Queue<DeferredEventQueue.PendingEvent> _queue = new Queue<DeferredEventQueue.PendingEvent>();
    public void Enqueue(EventHandler handler, object sender, EventArgs e)
    {
        // A null handler is dropped here, so Call never invokes a null delegate.
        if (handler != null)
        {
            this._queue.Enqueue(new DeferredEventQueue.PendingEvent(handler, sender, e));
        }
    }

    public void Flush()
    {
        // Count is rechecked on each pass, so handlers that enqueue more events during Flush are
        // run in the same call.
        while (this._queue.Count > 0)
        {
            DeferredEventQueue.PendingEvent pendingEvent = this._queue.Dequeue();
            pendingEvent.Call();
        }
    }

    private struct PendingEvent
    {
        private EventHandler _handler;
        private object _sender;
        private EventArgs _args;
        public PendingEvent(EventHandler handler, object sender, EventArgs e)
        {
            this._handler = handler;
            this._sender = sender;
            this._args = e;
        }

        public void Call()
        {
            this._handler(this._sender, this._args);
        }
    }
}
