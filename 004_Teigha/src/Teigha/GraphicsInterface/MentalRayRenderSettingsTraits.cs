/*
 * Defines small read-only value structs that carry mental ray render setting values: a flag
 * triple, a grid mode with a size, double and integer ranges, an RGBA color, a sampling filter
 * with its size, and trace depths. Each struct is set only through its constructor and read
 * through getters. None checks its arguments, so a range may have Min above Max. A default
 * instance holds zeros and false.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface {
    public struct MentalRayRenderSettingsTraitsBoolParameter {
        bool _max, _min, pixels;
        /// <summary>
        /// Arguments go in as min, max, pixels.
        /// </summary>
        public MentalRayRenderSettingsTraitsBoolParameter(bool min, bool max, bool pix) {
            _max = max;
            _min = min;
            pixels = pix;
        }

        public bool Max {
            get {
                return _max;
            }
        }

        public bool Min {
            get {
                return _min;
            }
        }

        public bool Pixels {
            get {
                return pixels;
            }
        }
    }

    public struct MentalRayRenderSettingsTraitsDiagnosticGridModeParameter {
        DiagnosticGridMode mode;
        float size;
        public MentalRayRenderSettingsTraitsDiagnosticGridModeParameter(DiagnosticGridMode m, float s) {
            mode = m;
            size = s;
        }

        public DiagnosticGridMode Mode {
            get {
                return mode;
            }
        }

        public float Size {
            get {
                return size;
            }
        }
    }

    public struct MentalRayRenderSettingsTraitsDoubleRangeParameter {
        double _max, _min;
        /// <summary>
        /// Min comes before max: (0.5, 2.0) gives Min 0.5 and Max 2.0. Swapped arguments are stored
        /// as given.
        /// </summary>
        public MentalRayRenderSettingsTraitsDoubleRangeParameter(double min, double max) {
            _max = max;
            _min = min;
        }

        public double Max {
            get {
                return _max;
            }
        }

        public double Min {
            get {
                return _min;
            }
        }
    }

    public struct MentalRayRenderSettingsTraitsFloatParameter {
        float _alpha, _blue, _green, _red;
        /// <summary>
        /// Channels are passed as red, green, blue, alpha, so (1, 0, 0, 1) reads back as Red 1,
        /// Green 0, Blue 0 and Alpha 1.
        /// </summary>
        public MentalRayRenderSettingsTraitsFloatParameter(float red, float green, float blue, float alpha) {
            _alpha = alpha;
            _blue = blue;
            _green = green;
            _red = red;
        }

        public float Alpha {
            get {
                return _alpha;
            }
        }

        public float Blue {
            get {
                return _blue;
            }
        }

        public float Green {
            get {
                return _green;
            }
        }

        public float Red {
            get {
                return _red;
            }
        }
    }

    public struct MentalRayRenderSettingsTraitsIntegerRangeParameter {
        int _max, _min;
        /// <summary>
        /// Min comes before max with no check, just as in the double range.
        /// </summary>
        public MentalRayRenderSettingsTraitsIntegerRangeParameter(int min, int max) {
            _max = max;
            _min = min;
        }

        public int Max {
            get {
                return _max;
            }
        }

        public int Min {
            get {
                return _min;
            }
        }
    }

    public struct MentalRayRenderSettingsTraitsSamplingParameter {
        Filter filter;
        double height;
        double width;
        /// <summary>
        /// Width comes before height in the arguments: (f, 3.0, 2.0) gives Width 3 and Height 2.
        /// </summary>
        public MentalRayRenderSettingsTraitsSamplingParameter(Filter f, double w, double h) {
            filter = f;
            height = h;
            width = w;
        }

        public Filter Filter {
            get {
                return filter;
            }
        }

        public double Height {
            get {
                return height;
            }
        }

        public double Width {
            get {
                return width;
            }
        }
    }

    public struct MentalRayRenderSettingsTraitsTraceParameter {
        int reflection;
        int refraction;
        int sum;
        /// <summary>
        /// Stores reflection, refraction and sum exactly as given. Sum is not computed from the
        /// other two, so (2, 3, 4) keeps Sum 4.
        /// </summary>
        public MentalRayRenderSettingsTraitsTraceParameter(int reflect, int refract, int s) {
            reflection = reflect;
            refraction = refract;
            sum = s;
        }

        public int Reflection {
            get {
                return reflection;
            }
        }

        public int Refraction {
            get {
                return refraction;
            }
        }

        public int Sum {
            get {
                return sum;
            }
        }
    }
}//namespace
