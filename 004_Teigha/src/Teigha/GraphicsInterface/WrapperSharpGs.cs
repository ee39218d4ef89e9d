/*
 * Declares the managed enumerations and delegates used by the graphics interface and graphics
 * system layers. The types hold no state and run no code. Most enums in the GraphicsInterface
 * namespace carry the Wrapper attribute, which names the native type they mirror; those in
 * GraphicsSystem do not. The numeric value of each member is what crosses to native code. Members
 * with explicit values must keep them, and inserting a member into an implicitly numbered run
 * shifts every later value by one.
 */
using System;
namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// Wrapper over OdGiRegenType.
    /// </summary>
    [Teigha.Runtime.Wrapper("OdGiRegenType")]
    public enum RegenType
    {
        /// <summary>
        /// Unknown reason.
        /// </summary>
        Invalid = 0,
        /// <summary>
        /// Hide.
        /// </summary>
        HideOrShadeCommand = 3,
        /// <summary>
        /// Render.
        /// </summary>
        RenderCommand = 4,
        /// <summary>
        /// Explode.
        /// </summary>
        ForExplode = 5,
        /// <summary>
        /// Persistence of view when round-tripping
        /// </summary>
        SaveWorldDrawForProxy = 6,
        /// <summary>
        /// Extents Calculations.
        /// </summary>
        ForExtents = 7,
        /// <summary>
        /// StandardDisplay is declared last but has value 2, between Invalid (0) and
        /// HideOrShadeCommand (3). No member has value 1.
        /// </summary>
        StandardDisplay = 2
    };

    /// <summary>
    /// Wrapper over OdGiTransientManager::OdGiTransientDrawingMode.
    /// </summary>
    [Teigha.Runtime.Wrapper("OdGiTransientManager::OdGiTransientDrawingMode")]
    public enum TransientDrawingMode
    {
        /// <summary>
        /// Values are implicit, from Main = 0 to Contrast = 5.
        /// </summary>
        Main,
        Sprite,
        DirectShortTerm,
        Highlight,
        DirectTopmost,
        Contrast,
        /// <summary>
        /// Count takes value 6, the number of modes declared before it. Adding a mode before Count
        /// raises Count by one.
        /// </summary>
        Count
    };

    /// <summary>
    /// Wrapper over OdGiVariant::VariantType
    /// </summary>
    [Teigha.Runtime.Wrapper("OdGiVariant::VariantType")]
    public enum VariantType
    {
        /// <summary>
        /// Values are implicit, from Undefined = 0 to Table = 6, so the order of declaration fixes
        /// each type code.
        /// </summary>
        Undefined,
        Boolean,
        Int,
        Double,
        Color,
        String,
        Table
    };

    /// <summary>
    /// Wrapper over OdGiSubEntityTraits::SelectionFlags
    /// </summary>
    [Flags]
    [Teigha.Runtime.Wrapper("OdGiSubEntityTraits::SelectionFlags")]
    public enum SelectionFlags
    {
        /// <summary>
        /// Because the enum is marked Flags, SelectionIgnore | HighlightingGeometry gives 3, which
        /// has both bits set. NoSelectionFlags has no bits, so HasFlag(NoSelectionFlags) is true
        /// for any value.
        /// </summary>
        NoSelectionFlags = 0,
        SelectionIgnore = 1,
        HighlightingGeometry = 2,
    };

    /// <summary>
    /// Wrapper over OdGiSubEntityTraits::ShadowFlags
    /// </summary>
    [Flags]
    [Teigha.Runtime.Wrapper("OdGiSubEntityTraits::ShadowFlags")]
    public enum ShadowFlags
    {
        /// <summary>
        /// ShadowsCastAndReceive is the empty set of bits. ShadowsIgnore (3) equals
        /// ShadowsDoesNotCast | ShadowsDoesNotReceive, so combining the two yields ShadowsIgnore.
        /// </summary>
        ShadowsCastAndReceive = 0,
        ShadowsDoesNotCast = 1,
        ShadowsDoesNotReceive = 2,
        ShadowsIgnore = 3,
    };

    /// <summary>
    /// This enum is not marked Flags, yet FullAndGround (3) equals Full (2) | GroundPlane (1)
    /// numerically.
    /// </summary>
    public enum ShadowDisplayType
    {
        None = 0,
        GroundPlane = 1,
        Full = 2,
        FullAndGround = 3
    };

    public enum ShadowMode
    {
        Simple = 0,
        Sorted = 1,
        Segments = 2
    };

    public enum ShadowType
    {
        RayTraced = 0,
        Maps = 1,
        Sampled = 2
    };

    /// <summary>
    /// Wrapper over OdGiVisualStyleOperations::Operation
    /// </summary>
    [Teigha.Runtime.Wrapper("OdGiVisualStyleOperations::Operation")]
    public enum VisualStyleOperation
    {
        /// <summary>
        /// Inherit through Enable cover 0 to 3. InvalidOperation sits outside that range at -1.
        /// </summary>
        Inherit = 0,
        Set = 1,
        Disable = 2,
        Enable = 3,
        InvalidOperation = -1
    };

    /// <summary>
    /// Wrapper over AcGiVisualStyleProperties::Property
    /// </summary>
    [Teigha.Runtime.Wrapper("AcGiVisualStyleProperties::Property")]
    public enum VisualStyleProperty
    {
            /// <summary>
            /// Values are implicit from 0, so FaceLightingModel = 0 and FocusDistance = 56.
            /// </summary>
            FaceLightingModel,
            FaceLightingQuality,
            FaceColorMode,
            FaceModifier,
            FaceOpacity,
            FaceSpecular,
            FaceMonoColor,
            EdgeModel,
            EdgeStyle,
            EdgeIntersectionColor,
            EdgeObscuredColor,
            EdgeObscuredLinePattern,
            EdgeIntersectionLinePattern,
            EdgeCreaseAngle,
            EdgeModifier,
            EdgeColor,
            EdgeOpacity,
            EdgeWidth,
            EdgeOverhang,
            EdgeJitterAmount,
            EdgeSilhouetteColor,
            EdgeSilhouetteWidth,
            EdgeHaloGap,
            EdgeIsolines,
            EdgeHidePrecision,
            DisplayStyle,
            DisplayBrightness,
            DisplayShadowType,
            UseDrawOrder,
            ViewportTransparency,
            LightingEnabled,
            PosterizeEffect,
            MonoEffect,
            BlurEffect,
            PencilEffect,
            BloomEffect,
            PastelEffect,
            BlurAmount,
            PencilAngle,
            PencilScale,
            PencilPattern,
            PencilColor,
            BloomThreshold,
            BloomRadius,
            TintColor,
            FaceAdjustment,
            PostContrast,
            PostBrightness,
            PostPower,
            TintEffect,
            BloomIntensity,
            Color,
            Transparency,
            EdgeWiggleAmount,
            EdgeTexturePath,
            DepthOfField,
            FocusDistance,
            FocusWidth,
            /// <summary>
            /// PropertyCount takes the value 58, the number of properties above it. It is not a
            /// real property and shifts if a property is inserted.
            /// </summary>
            PropertyCount,
            /// <summary>
            /// InvalidProperty is set to -1, so it stays out of the 0 to PropertyCount range.
            /// </summary>
            InvalidProperty = -1

    };

    /// <summary>
    /// Wrapper over OdGiMapper::Tiling
    /// </summary>
    [Teigha.Runtime.Wrapper("OdGiMapper::Tiling")]
    public enum Tiling
    {
        InheritTiling = 0,
        Tile = 1,
        Crop = 2,
        Clamp = 3,
        Mirror = 4
    };

    /// <summary>
    /// Wrapper over OdGiMaterialMap::Source
    /// </summary>
    [Teigha.Runtime.Wrapper("OdGiMaterialMap::Source")]
    public enum Source
    {
        Scene = 0,
        File = 1,
        Procedural = 2
    };

    /// <summary>
    /// Wrapper over OdGiRasterImage::TransparencyMode
    /// </summary>
    [Teigha.Runtime.Wrapper("OdGiRasterImage::TransparencyMode")]
    public enum TransparencyMode
    {
        /// <summary>
        /// The members are declared out of numeric order: TransparencyOff is 0 and TransparencyDef
        /// is -1.
        /// </summary>
        Transparency1Bit = 1,
        Transparency8Bit = 2,
        TransparencyOff  = 0,
        TransparencyDef = -1
    };

    [Teigha.Runtime.Wrapper("OdGiRasterImage::Units")]
    public enum Units
    {
      /// <summary>
      /// The blank lines do not restart numbering. Millimeter = 1 through Mile = 8, Microinches = 9
      /// through Gigameters = 17, and Astronomical = 18 through Parsecs = 20.
      /// </summary>
      None = 0,
      Millimeter,
      Centimeter,
      Meter,
      Kilometer,
      Inch,
      Foot,
      Yard,
      Mile,

      Microinches,
      Mils,
      Angstroms,
      Nanometers,
      Microns,
      Decimeters,
      Dekameters,
      Hectometers,
      Gigameters,

      Astronomical,
      LightYears,
      Parsecs,
    };

    public enum VisualStyleType
    {
        /// <summary>
        /// Only Flat is explicit. The rest follow implicitly, ending with ColorChange = 16.
        /// </summary>
        Flat = 0,
	FlatWithEdges,
	Gouraud,
	GouraudWithEdges,
	Wireframe2D,
	Wireframe3D,
	Hidden,
	Basic,
	Realistic,
	Conceptual,
	Custom,
	Dim,
	Brighten,
	Thicken,
	LinePattern,
	FacePattern,
	ColorChange
    };

    public enum TileOrder
    {
        /// <summary>
        /// Values are implicit, from Hilbert = 0 to BottomToTop = 5.
        /// </summary>
        Hilbert,
        Spiral,
        LeftToRight,
        RightToLeft,
        TopToBottom,
        BottomToTop
    };

    /// <summary>
    /// Wrapper over OdGiScaleTraits::ScaleTransformBehavior
    /// </summary>

    [Teigha.Runtime.Wrapper("ScaleTransformBehavior")]
    public enum ScaleBehavior
    {
        /// <summary>
        /// Scale transform is ignored
        /// </summary>
	World = 0,

	/// <summary>
	/// Scale transform has effect in screen space
	/// </summary>
	Screen = 2,

	/// <summary>
	/// Same is Odg::kTransformScalePositionOnly
	/// </summary>
	Viewport = 1,

	/// <summary>
	/// Position defines the effect origin. Same is Odg::kTransformScaleLocalPositionOnly
	/// </summary>
	ViewportLocalOrigin = 3,

	/// <summary>
	/// Position defines the effect origin. Same is Odg::kTransformScaleLocalPositionOnly
	/// </summary>
	ScreenLocalOrigin = 4
    }
}
namespace Teigha.GraphicsSystem
{
    /// <summary>
    /// Wrapper over OdGsView.
    /// </summary>
    public enum RenderType
    {
        /// <summary>
        /// Main through Contrast take 0 to 6 implicitly.
        /// </summary>
        Main = 0,
        Sprite,
        Direct,
        Highlight,
        HighlightSelection,
        DirectTopmost,
        Contrast,
        /// <summary>
        /// Count takes 7, the number of render types declared before it.
        /// </summary>
        Count,

        /// <summary>
        /// The background slots count up from -3, so UserBg3 is -1, just below Main.
        /// </summary>
        UserBg1 = -3,
        UserBg2,
        UserBg3,

        /// <summary>
        /// UserFg1 is set to 7, the same value as Count, so the two cannot be told apart by value.
        /// UserFg2 is 8 and UserFg3 is 9.
        /// </summary>
        UserFg1 = 7,
        UserFg2,
        UserFg3
    }

    /// <summary>
    /// Wrapper over OdGsView::RenderMode
    /// </summary>
    public enum RenderMode
    {
            /// <summary>
            /// BoundingBox is -1, below Optimized2D (0). The other modes run from 0 to None = 7.
            /// </summary>
            BoundingBox = -1,
        Optimized2D = 0,
        Wireframe = 1,
        HiddenLine = 2,
        FlatShaded = 3,
        GouraudShaded = 4,
        FlatShadedWithWireframe = 5,
        GouraudShadedWithWireframe = 6,
        None = 7
    }

    ///<summary>
    ///Wrapper over OdGsDevice::Projection
    ///</summary>
    public enum Projection
    {
        Parallel=0,
        Perspective=1
    }

    /// <summary>
    /// The values are explicit, so the order of declaration does not matter here.
    /// </summary>
    public enum ClearColor
    {
        Transparent=0,
        DeviceBackground=1,
        PaletteBackground=2
    }

    public enum Handedness
    {
        Left=0,
        Right=1
    }

    public enum DefaultLightingType
    {
        OneLight = 0,
        TwoLights = 1,
        BackLight = 2
    }

    /// <summary>
    /// There is no zero member. A value with neither bit set has no name, while DependentViewport |
    /// DependentGeometry gives 3.
    /// </summary>
    [Flags]
    public enum ViewportFlags
    {
        DependentViewport = 1,
        DependentGeometry = 2
    };

    /// <summary>
    /// Follows the sender-plus-arguments event pattern, with ViewEventArgs as the argument type,
    /// shared with ViewToBeDestroyedEventHandler.
    /// </summary>
    public delegate void ViewWasCreatedEventHandler(object sender, ViewEventArgs e);

    public delegate void ViewToBeDestroyedEventHandler(object sender, ViewEventArgs e);

    /// <summary>
    /// Same shape as the view delegates, but the argument type is ModuleEventArgs.
    /// </summary>
    public delegate void GsToBeUnloadedEventHandler(object sender, ModuleEventArgs e);

    /// <summary>
    /// Wrapper over unmanaged OdGsModule::DegradationChannel
    /// </summary>
    public enum DegradationChannel
    {
	/// <summary>
	/// Values are implicit, from ViewportDraw = 0 to Wireframe = 17.
	/// </summary>
	ViewportDraw = 0,
	LineAntialias,
	Lighting,
	TransparencyQuality,
	ShadowsFull,
	Transparency,
	DiscardBackfaces,
	ShadowsGround,
	EdgeStyles,
	FacetEdges,
	FastSilhouette,
	Textures,
	Materials,
	LightingQuality,
	Backgrounds,
	IntersectEdges,
	Faceted,
	Wireframe,
	/// <summary>
	/// DegradationChannels takes 18, the number of channels above it.
	/// </summary>
	DegradationChannels
    };

    /// <summary>
    /// Wrapper over OdGsModule::InvalidationHint
    /// </summary>
    public enum InvalidationHint
    {
      /// <summary>
      /// Values are implicit, from kInvalidateIsolines = 0 to kInvalidateLinetypes = 4.
      /// </summary>
      kInvalidateIsolines = 0,
      kInvalidateViewportCache,
      kInvalidateAll,
      kInvalidateMaterials,
      kInvalidateLinetypes // Enforce Linetype table re-caching.
    }

    /// <summary>
    /// Wrapper over OdGsModule::RenderQuality
    /// </summary>
    public enum Quality
    {
        LowQuality = 0,
        MediumQuality = 1,
        HighQuality = 2
    }

    /// <summary>
    /// Wrapper over OdGsSelectionReactor::SelectionMode
    /// </summary>
    public enum SelectionMode
    {
        /// <summary>
        /// Window through CPoly are 0 to 4. Point jumps to 16, and nothing uses 5 to 15.
        /// </summary>
        Window = 0,
        Crossing = 1,
        Fence = 2,
        WPoly = 3,
        CPoly = 4,
        Point = 16
    }

    /// <summary>
    /// Wrapper over OdGsSelectionReactor::SelectionReactorResult
    /// </summary>
    public enum SelectionReactorResult
    {
        /// <summary>
        /// NotImplemented is int.MinValue, far below the non-negative results.
        /// </summary>
        NotImplemented = -2147483648,
        Continue = 0,
        Break = 1,
        SkipDrawable = 2
    }
}
