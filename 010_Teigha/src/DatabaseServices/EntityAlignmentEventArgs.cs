/*
 * Carries the data of an entity-alignment event: an entity, a pick point, a normal, a closest
 * point, a direction and a path. The constructor and the Direction and ClosestPoint setters only
 * pass their arguments to the API logger when logging is enabled. No field keeps the values, and
 * there is no getter.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public class EntityAlignmentEventArgs : EventArgs
    {
        /// <summary>
        /// Boxes the points and vectors into an object array along with the entity and path for the
        /// logger. Nothing is allocated when logging is off.
        /// </summary>
        public EntityAlignmentEventArgs(Entity Entity, Point3d PickPoint, Vector3d Normal, Point3d ClosestPoint, Vector3d Direction, ValueType[] Path)
        {
            if (global::Module1.IsApiLoggingEnabled(false, false))
            {
                object[] args = new object[] { Entity, PickPoint, Normal, ClosestPoint, Direction, Path };
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\DbMisc\\EntityAlignmentEventArgs.cpp", 10, "Teigha::DatabaseServices::EntityAlignmentEventArgs::EntityAlignmentEventArgs", new Logging.LogData(args));
            }
        }

        /// <summary>
        /// Write-only: the assigned vector is logged and then dropped.
        /// </summary>
        public Vector3d Direction
        {
            set
            {
                if (global::Module1.IsApiLoggingEnabled(false, false))
                {
                    object[] args = new object[] { value };
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\DbMisc\\EntityAlignmentEventArgs.cpp", 19, "Teigha::DatabaseServices::EntityAlignmentEventArgs::Direction::set", new Logging.LogData(args));
                }
            }
        }

        /// <summary>
        /// Same pattern as Direction: the point is logged only when logging is enabled, and is not
        /// kept.
        /// </summary>
        public Point3d ClosestPoint
        {
            set
            {
                if (global::Module1.IsApiLoggingEnabled(false, false))
                {
                    object[] args = new object[] { value };
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\DbMisc\\EntityAlignmentEventArgs.cpp", 28, "Teigha::DatabaseServices::EntityAlignmentEventArgs::ClosestPoint::set", new Logging.LogData(args));
                }
            }
        }

    }
}
