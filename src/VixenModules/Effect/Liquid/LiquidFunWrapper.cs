/*
 * Holds emitter settings and the native bridge state for a liquid particle effect built on the
 * LiquidFun physics library. EmitterWrapper is a mutable bag of emitter settings with no checks of
 * its own. LiquidFunWrapper keeps a raw pointer to a native b2World together with a width and a
 * height. It maps the managed particle type enum to LiquidFun particle flags. It also draws
 * uniform random numbers between 0 and 1 from the C runtime through NativeMethods.
 */
namespace VixenModules.Effect.Liquid
{
    /// <summary>
    /// Each setter stores its value as given, so any range limits on brightness, angle, flow or
    /// other settings must be enforced by callers.
    /// </summary>
    public class EmitterWrapper
    {
        private int _x;

        private int _y;

        private System.Drawing.Color _color;

        private int _brightness;

        private int _lifetime;

        private int _velocity;

        private int _sourceSize;

        private int _flow;

        private WrapperParticleType _particleType;

        private int _angle;

        public int X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        public int Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }

        public System.Drawing.Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }

        public int Brightness
        {
            get
            {
                return _brightness;
            }
            set
            {
                _brightness = value;
            }
        }

        public int Lifetime
        {
            get
            {
                return _lifetime;
            }
            set
            {
                _lifetime = value;
            }
        }

        public int Velocity
        {
            get
            {
                return _velocity;
            }
            set
            {
                _velocity = value;
            }
        }

        public int SourceSize
        {
            get
            {
                return _sourceSize;
            }
            set
            {
                _sourceSize = value;
            }
        }

        public int Flow
        {
            get
            {
                return _flow;
            }
            set
            {
                _flow = value;
            }
        }

        public WrapperParticleType ParticleType
        {
            get
            {
                return _particleType;
            }
            set
            {
                _particleType = value;
            }
        }

        public int Angle
        {
            get
            {
                return _angle;
            }
            set
            {
                _angle = value;
            }
        }

        public EmitterWrapper()
        {
        }
    }

    public class LiquidFunWrapper
    {
        /// <summary>
        /// This is a raw unmanaged pointer, so it can only be used from unsafe code and is not
        /// tracked by the garbage collector.
        /// </summary>
        private unsafe b2World* _world;

        private int _width;

        private int _height;

        /// <summary>
        /// Maps each named wrapper type to the LiquidFun flag of the same name. Any value not
        /// tested here falls back to b2_waterParticle, so an out-of-range enum value cast to
        /// WrapperParticleType still yields water rather than throwing.
        /// </summary>
        private b2ParticleFlag ConvertParticleType(WrapperParticleType particleType)
        {
            b2ParticleFlag result;
            if (particleType == WrapperParticleType.Elastic)
            {
                result = b2ParticleFlag.b2_elasticParticle;
            }
            else if (particleType == WrapperParticleType.Powder)
            {
                result = b2ParticleFlag.b2_powderParticle;
            }
            else if (particleType == WrapperParticleType.Tensile)
            {
                result = b2ParticleFlag.b2_tensileParticle;
            }
            else if (particleType == WrapperParticleType.Spring)
            {
                result = b2ParticleFlag.b2_springParticle;
            }
            else if (particleType == WrapperParticleType.Viscous)
            {
                result = b2ParticleFlag.b2_viscousParticle;
            }
            else if (particleType == WrapperParticleType.StaticPressure)
            {
                result = b2ParticleFlag.b2_staticPressureParticle;
            }
            else if (particleType == WrapperParticleType.Water)
            {
                result = b2ParticleFlag.b2_waterParticle;
            }
            else if (particleType == WrapperParticleType.Reactive)
            {
                result = b2ParticleFlag.b2_reactiveParticle;
            }
            else if (particleType == WrapperParticleType.Repulsive)
            {
                result = b2ParticleFlag.b2_repulsiveParticle;
            }
            else
            {
                result = b2ParticleFlag.b2_waterParticle;
            }
            return result;
        }

        private double rand01()
        {
            // Divides by 32767, msvcrt's RAND_MAX, so the result spans 0.0 to 1.0 inclusive. For
            // example, rand returning 16384 gives about 0.50002.
            return NativeMethods.rand() / 32767.0;
        }

        /// <summary>
        /// 255 is the top of the 0 to 255 range of a System.Drawing.Color channel.
        /// </summary>
        private int MaxColorIntensity = 255;
    }
}
