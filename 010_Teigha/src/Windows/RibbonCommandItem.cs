/*
 * Ribbon item that carries an ICommand and a command parameter and can forward the command to a
 * native item handler. Its constructor clears both native handler pointers, so CommandHandler
 * reaches native code only once m_pItemHandler has been set elsewhere. The check-state and active
 * properties report fixed false values. Their setters keep nothing and only raise PropertyChanged
 * with the property name, so bound views are notified but read the same value back.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Data;
using System.Windows.Input;
using Teigha.Ribbon;

namespace Teigha.Windows
{
    public class RibbonCommandItem : RibbonItem
    {
        internal object m_CommandParameter;

        internal ICommand m_CommandHandler;

        internal unsafe CFxRibbonItemHandler* m_pItemHandler;

        internal unsafe CFxRibbonEventHandler* m_pCommandItemHandler;

        /// <summary>
        /// Chains to RibbonItem(int), which leaves m_pImpl null; the int is only passed along.
        /// </summary>
        internal unsafe RibbonCommandItem(int dummy) : base(dummy)
        {
            m_pItemHandler = (CFxRibbonItemHandler*)0uL;
            m_pCommandItemHandler = (CFxRibbonEventHandler*)0uL;
            m_CommandHandler = null;
            m_CommandParameter = null;
        }

        /// <summary>
        /// Read-only; stays null unless internal code sets m_CommandParameter.
        /// </summary>
        public object CommandParameter
        {
            get
            {
                return m_CommandParameter;
            }
        }

        public unsafe ICommand CommandHandler
        {
            get
            {
                return m_CommandHandler;
            }
            set
            {
                // Stored before the native call and the notification, so anything they trigger
                // already sees the new command.
                m_CommandHandler = value;
                // With a null handler pointer the command is kept only in managed code and nothing
                // is sent to the native side.
                if (m_pItemHandler != null)
                {
                    Module1.SetItemHandlerCommand((NativeRibbonItemHandler*)m_pItemHandler, value);
                }
                string name = MethodBase.GetCurrentMethod().Name;
                // The setter's name is "set_CommandHandler"; dropping the first four characters
                // raises PropertyChanged with "CommandHandler".
                OnPropertyChanged(name.Substring(4));
                // Keeps this instance reachable until the setter finishes.
                GC.KeepAlive(this);
            }
        }

        public bool IsActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Always false: setting IsActive to true still reads back false.
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public virtual bool IsChecked
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Raises "IsChecked" even though the value is discarded, so a listener that
                // re-reads the property gets false.
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public virtual BindingBase IsCheckedBinding
        {
            get
            {
                return null;
            }
            set
            {
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public virtual bool IsCheckedOverride
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public bool IsCheckable
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        public virtual bool IsCheckableOverride
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                string name = MethodBase.GetCurrentMethod().Name;
                OnPropertyChanged(name.Substring(4));
                GC.KeepAlive(this);
            }
        }
        
        /// <summary>
        /// Overrides the RibbonItem version and copies nothing from source.
        /// </summary>
        public override void CopyFrom(RibbonItem source)
        {
        }
    }
}
