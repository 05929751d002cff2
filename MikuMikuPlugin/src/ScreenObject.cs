/*
 * Base class for objects shown on screen that can receive Windows Forms mouse input and must
 * release their resources. It keeps one private delegate list per mouse event (down, up, enter,
 * leave, move), each subscribed through lock-free add and remove accessors. For each event a
 * public virtual On method is called by the hosting code to deliver the mouse arguments to
 * subscribers, with the object as sender. Subclasses supply Dispose and may override the On
 * methods to react before or instead of raising the events.
 */
using System;
using System.Collections.Generic;
using DxMath;

namespace MikuMikuPlugin
{
    public abstract class ScreenObject : IDisposable
    {
        /// <summary>
        /// Backing lists for the five mouse events, null while an event has no subscribers; only
        /// the accessors below modify them and only the On methods read them.
        /// </summary>
        private System.Windows.Forms.MouseEventHandler mouseDown;
        private System.Windows.Forms.MouseEventHandler mouseUp;
        private System.Windows.Forms.MouseEventHandler mouseEnter;
        private System.Windows.Forms.MouseEventHandler mouseLeave;
        private System.Windows.Forms.MouseEventHandler mouseMove;

        /// <summary>
        /// Each subclass decides what it releases; the base class holds no disposable resources
        /// itself.
        /// </summary>
        public abstract void Dispose();

        #region イベント
        public event System.Windows.Forms.MouseEventHandler MouseDown
        {
            add
            {
                // Subscribe without a lock: build a combined list from the snapshot and publish it
                // with Interlocked.CompareExchange only if mouseDown still holds that snapshot. If
                // another thread replaced it first, CompareExchange returns the newer list and the
                // loop retries, so neither change overwrites the other.
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseDown;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseDown, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }

            remove
            {
                // Unsubscribe with the same retry loop using Delegate.Remove, which takes out the
                // last matching occurrence; removing the only handler sets the field back to null.
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseDown;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseDown, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }

        public event System.Windows.Forms.MouseEventHandler MouseUp
        {
            add
            {
                // MouseUp follows the same compare-and-swap pattern as MouseDown, on its own
                // mouseUp field.
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseUp;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseUp, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }

            remove
            {
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseUp;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseUp, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }

        public event System.Windows.Forms.MouseEventHandler MouseEnter
        {
            add
            {
                // MouseEnter, MouseLeave and MouseMove repeat this pattern, each on its own field,
                // so subscribing to one event never affects another.
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseEnter;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseEnter, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }

            remove
            {
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseEnter;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseEnter, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }

        public event System.Windows.Forms.MouseEventHandler MouseLeave
        {
            add
            {
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseLeave;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseLeave, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }

            remove
            {
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseLeave;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseLeave, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }

        public event System.Windows.Forms.MouseEventHandler MouseMove
        {
            add
            {
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseMove;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseMove, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }

            remove
            {
                System.Windows.Forms.MouseEventHandler snapshot;
                System.Windows.Forms.MouseEventHandler current = mouseMove;
                do
                {
                    snapshot = current;
                    System.Windows.Forms.MouseEventHandler updated = (System.Windows.Forms.MouseEventHandler)System.Delegate.Remove(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref mouseMove, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }
        #endregion

        /// <summary>
        /// Called by the host to deliver a button press. The handlers run synchronously on the
        /// calling thread in subscription order, and nothing happens when no one has subscribed. An
        /// override that skips the base call suppresses the event.
        /// </summary>
        public virtual void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (mouseDown != null) mouseDown(this, e);
        }

        /// <summary>
        /// Delivers a button release in the same way; e is passed through unchanged.
        /// </summary>
        public virtual void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (mouseUp != null) mouseUp(this, e);
        }

        /// <summary>
        /// Entry and leave are delivered with full MouseEventArgs rather than plain EventArgs, so
        /// handlers can read the pointer position.
        /// </summary>
        public virtual void OnMouseEnter(System.Windows.Forms.MouseEventArgs e)
        {
            if (mouseEnter != null) mouseEnter(this, e);
        }

        public virtual void OnMouseLeave(System.Windows.Forms.MouseEventArgs e)
        {
            // Raises MouseLeave; an exception thrown by a handler propagates to the caller, and
            // later handlers do not run.
            if (mouseLeave != null) mouseLeave(this, e);
        }

        public virtual void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            // Raises MouseMove with e as given and this object as sender.
            if (mouseMove != null) mouseMove(this, e);
        }
    }
}
