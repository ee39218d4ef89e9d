/*
 * Abstract graphics device contract: subclasses implement view management (create, add, insert,
 * index, erase), redraw through Invalidate and Update, sizing and display notifications,
 * snapshots, and palette and background settings. ImpDevice is one concrete subclass; its
 * LogicalPalette reads from the native device and its setter calls SetLogicalPalette. GetImpObj
 * exposes the unmanaged pointer cast to the native device type, and GetImpObj2 returns the same.
 */
using System;
using System.Drawing;

namespace Teigha.GraphicsSystem
{
    [Teigha.Runtime.Wrapper("OdGsDevice")]
    public abstract class Device : Teigha.Runtime.RXObject
    {
        public abstract void Add(View pView);
        public abstract void Invalidate(Rectangle screenRect);
        public abstract void Invalidate();
        public abstract void Update(Rectangle pUpdatedRect);
        public abstract void Update();
        public abstract void OnSize(Teigha.DatabaseServices.Extents2d outputRect);
        public abstract void OnSize(Rectangle outputRect);
        public abstract void OnSize(Size size);
        public abstract Size GetSize();
        public abstract Rectangle GetSizeRect();
        public abstract Teigha.DatabaseServices.Extents2d GetSizeExt();
        public abstract Bitmap GetSnapshot(Rectangle rectangle);
        public abstract void OnRealizeForegroundPalette();
        public abstract void OnRealizeBackgroundPalette();
        public abstract void OnDisplayChange(int bitsPerPixel, int xPixels, int yPixels);
        /// <summary>
        /// The three CreateView overloads differ only in whether the caller supplies a
        /// ClientViewInfo and the per-view layer visibility switch; what the shorter ones assume is
        /// left to the subclass.
        /// </summary>
        public abstract View CreateView(ClientViewInfo pViewInfo, bool enableLayerVisibilityPerView);
        public abstract View CreateView(ClientViewInfo pViewInfo);
        public abstract View CreateView();
        public abstract void InsertView(int viewIndex, View pView);
        public abstract Model CreateModel();
        /// <summary>
        /// Erase is offered by index and by View, each returning a bool, alongside EraseAll.
        /// </summary>
        public abstract bool Erase(int viewIndex);
        public abstract bool Erase(View pView);
        public abstract void EraseAll();
        public abstract View ViewAt(int viewIndex);
        public abstract void SetLogicalPalette(Color[] logicalPalette);

        public abstract Teigha.GraphicsInterface.Context UserGiContext
        {
            get;
            set;
        }

        public abstract bool IsValid
        {
            get;
        }

        public abstract int NumViews
        {
            get;
        }

        public abstract Color BackgroundColor
        {
            get;
            set;
        }

        public abstract Color[] LogicalPalette
        {
            get;
            set;
        }

        /// <summary>
        /// Protected internal, so subclasses outside this assembly can also reach the native
        /// pointer; GC.KeepAlive holds this object reachable until the cast completes.
        /// </summary>
        protected internal unsafe OdGsDevice* GetImpObj()
        {
            OdGsDevice* impObj = (OdGsDevice*)UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return impObj;
        }

        protected internal unsafe OdGsDevice* GetImpObj2()
        {
            return GetImpObj();
        }

        protected internal Device(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }
}
