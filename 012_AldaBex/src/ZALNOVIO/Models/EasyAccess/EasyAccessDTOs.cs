/*
 * Data holders for an EasyAccess project, the VDC models and OSGJS presentations listed under it,
 * a generic ID and name pair, and a 2-D point.
 */
using System;
using System.Collections.Generic;

namespace AldaBex.ZALNOVIO.Models.EasyAccess
{
    public class EasyAccessProject
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string QmsProjectDescription { get; set; }
        public string QmsModelName { get; set; }
        public string QmsModelCrs { get; set; }
        public string QmsModelVerticalCrs { get; set; }
        public string QmsModelGuid { get; set; }
        public string QmsModelDescription { get; set; }
        public string Schema { get; set; }
        /// <summary>
        /// A plain string here, while ZALNOVIOQuadriProject holds its area of interest as a JArray.
        /// </summary>
        public string AreaOfInterest { get; set; }
        public string QmsServerGuid { get; set; }
        public string QmsApplicationName { get; set; }
        public string QmsProjectName { get; set; }
        public string QmsProjectId { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Both lists are null unless set, so callers must check before enumerating.
        /// </summary>
        public List<VDCModel> VDCModels { get; set; }
        public List<OSGJSPresentation> OSGJSPresentations { get; set; }
        public bool IsQuadriCloud { get; set; }
        public string TglName { get; set; }
        public string ConnectProjectID { get; set; }
        public string QmsModelVersion { get; set; }
    }

    public class ItemDTO
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class OSGJSPresentation
    {
        public string Url { get; set; }
        public string Name { get; set; }
        public string Guid { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Non-nullable, so an unset stamp is DateTime.MinValue.
        /// </summary>
        public DateTime DateStamp { get; set; }
    }

    public class VDCModel
    {
        public string Url { get; set; }
        public string Qrcode { get; set; }
        public string Name { get; set; }
        public string Guid { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Same fields as OSGJSPresentation plus Qrcode.
        /// </summary>
        public DateTime DateStamp { get; set; }
    }

    public class Point
    {
        /// <summary>
        /// Doubles, with no unit or coordinate system attached.
        /// </summary>
        public double X { get; set; }
        public double Y { get; set; }

    }
}
