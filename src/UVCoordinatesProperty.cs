/*
 * Supplies the value of a UV coordinates property as a combo box data source.
 * UVCoordinatesDataSource picks one of two shared, statically built lists of choices by map slot
 * type, or an empty list for any other slot type. It then resolves a display name for the current
 * coordinate ID from that list. UVCoordinatesDescription pairs an ID with a localized name and
 * compares by ID alone.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.ComponentModel;
using System.Collections;

using ManagedServices;
using ExplorerFramework;
using MSUIntPtr = System.UIntPtr;
using MaxExplorerBindings;

namespace MaxMaterialBindings
{
    /// <summary>
    /// An ID and name pair offered as a combo box entry, and ToString returns the name so the entry
    /// shows as text.
    /// </summary>
    class UVCoordinatesDescription:IComparable
    {
        public UVCoordinatesDescription(int coordinatesID, string coordinatesName)
        {
            mCoordinatesID = coordinatesID;
            mCoordinatesName = coordinatesName;
        }

        public int CoordinatesID
        {
            get
            {
                return mCoordinatesID;
            }
        }

        public string CoordinatesName
        {
            get
            {
                return mCoordinatesName;
            }
        }

        public override string ToString()
        {
            return mCoordinatesName;
        }

        //IComparable Member
        public int CompareTo(object obj)
        {
            // Ordering is by CoordinatesID only, so IDs 2 and 5 give -1 whatever the names are.
            int compareResult;

            UVCoordinatesDescription tempDescriptionObject = null;

            tempDescriptionObject = obj as UVCoordinatesDescription;

            if (tempDescriptionObject != null)
            {
                compareResult = CoordinatesID.CompareTo(tempDescriptionObject.CoordinatesID);
            }
            else
            {
                compareResult = 0;
            }

            return compareResult;
        }
        
        /// <summary>
        /// Equality follows CompareTo, so two descriptions with the same ID but different names are
        /// equal, which lets the separately built current description equal the list entry that
        /// carries its ID.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool isEqual = (CompareTo(obj) == 0);

            return isEqual;
        }

        private int mCoordinatesID;
        private string mCoordinatesName;
    }

    /// <summary>
    /// Each instance exposes one list for enumeration plus one current description, and the texture
    /// and environment lists are static, so every instance with the same slot type enumerates the
    /// same list object.
    /// </summary>
    class UVCoordinatesDataSource:IComboBoxDataSource
    {
        /// <summary>
        /// coordinatesID is looked up only in the list chosen here, because texture and environment
        /// IDs come from different enumerations.
        /// </summary>
        public UVCoordinatesDataSource(int coordinatesID,int mapSlotType)
        {
            switch (mapSlotType)
            {
                //this is texture map, then offer the texture coordinate valuables
                case (int)IParamMap2Interface.MapSlotType.MAPSLOT_TEXTURE:
                    mUVCoordinatesDescriptionList = sTextureUVCoordinatesDescriptionList;
                    break;

                //this is the environment map, then offer the environment map coordinate valuables
                case (int)IParamMap2Interface.MapSlotType.MAPSLOT_ENVIRON:
                    mUVCoordinatesDescriptionList = sEnvironUVCoordinatesDescriptionList;
                    break;

                //this is a unknown map, offer a none  coordinate valuables
                default:
                    // Any other slot type, including -1, gets an empty list, so no choices are
                    // offered and the current name falls back to NoneText.
                    mUVCoordinatesDescriptionList = new List<UVCoordinatesDescription>();
                    break;
            }

            // This must run after the list is chosen, because the name lookup scans
            // mUVCoordinatesDescriptionList.
            InitializeCoordinatesDescription(coordinatesID);
        }

        #region IComboBoxDataSource Members

        public IEnumerator GetEnumerator()
        {
            return mUVCoordinatesDescriptionList.GetEnumerator();
        }

        public object CurrentSelectedObject
        {
            get
            {
                // This is a separate object from the list entries, built in
                // InitializeCoordinatesDescription, and it is never null after construction.
                return mCurrentCoordinatesDescription;
            }
        }

        #endregion

        public override string ToString()
        {
            return mCurrentCoordinatesDescription.CoordinatesName;
        }

        private void InitializeCoordinatesDescription(int coordinatesID)
        {
            string coordinatesName = null;

            // NoneText is the default name, kept when no entry has a matching ID.
            coordinatesName = MaxMaterialBindingsResources.GetString("NoneText");

            for (int currentDescriptionIndex = 0; 
                 currentDescriptionIndex < mUVCoordinatesDescriptionList.Count; 
                 currentDescriptionIndex++)
            {
                // The first entry with the same ID supplies the name.
                if (mUVCoordinatesDescriptionList[currentDescriptionIndex].CoordinatesID == coordinatesID)
                {
                    coordinatesName = mUVCoordinatesDescriptionList[currentDescriptionIndex].CoordinatesName;
                    break;
                }
            }


            // The ID is kept even when unmatched, so a texture slot whose ID no entry carries
            // yields that ID paired with NoneText.
            mCurrentCoordinatesDescription = new UVCoordinatesDescription(coordinatesID, coordinatesName);
        }

        private UVCoordinatesDescription mCurrentCoordinatesDescription;
        private List<UVCoordinatesDescription> mUVCoordinatesDescriptionList;

        //texture descriptions
        private static List<UVCoordinatesDescription> sTextureUVCoordinatesDescriptionList;

        //environment descriptions
        private static List<UVCoordinatesDescription> sEnvironUVCoordinatesDescriptionList;

        /// <summary>
        /// Runs before the first instance is built, so both shared lists exist by the time the
        /// constructor's switch reads them, and entries are enumerated in the order they are added
        /// here.
        /// </summary>
        static UVCoordinatesDataSource()
        {
            //create the texture descriptions
            sTextureUVCoordinatesDescriptionList = new List<UVCoordinatesDescription>();

            //explicit map
            UVCoordinatesDescription explicitDescription =
                new UVCoordinatesDescription((int)IStdUVGenInterface.UVWSou.EXPLICIT_MAP_CHANNEL, MaxMaterialBindingsResources.GetString("ExplicitMapCoordinatesName"));
            sTextureUVCoordinatesDescriptionList.Add(explicitDescription);

            //VERTEX_COLOR_CHANNEL
            UVCoordinatesDescription vertexColorDescription =
                new UVCoordinatesDescription((int)IStdUVGenInterface.UVWSou.VERTEX_COLOR_CHANNEL, MaxMaterialBindingsResources.GetString("VertexColorCoordinatesName"));
            sTextureUVCoordinatesDescriptionList.Add(vertexColorDescription);

            //PLANAR_OBJECT_XYZ
            UVCoordinatesDescription planarXYZDescription =
                new UVCoordinatesDescription((int)IStdUVGenInterface.UVWSou.PLANAR_OBJECT_XYZ, MaxMaterialBindingsResources.GetString("PlanarObjectXYZCoordinatesName"));
            sTextureUVCoordinatesDescriptionList.Add(planarXYZDescription);


            //PLANAR_WORLD_XYZ
            UVCoordinatesDescription planarWorldDescription =
                new UVCoordinatesDescription((int)IStdUVGenInterface.UVWSou.PLANAR_WORLD_XYZ, MaxMaterialBindingsResources.GetString("PlanarWorldXYZCoordinatesName"));
            sTextureUVCoordinatesDescriptionList.Add(planarWorldDescription);

            //create the environment descriptions
            sEnvironUVCoordinatesDescriptionList = new List<UVCoordinatesDescription>();
            UVCoordinatesDescription environSphericalDescription =
                new UVCoordinatesDescription((int)IStdUVGenInterface.EnvmapCoordinates.ENVMAP_SPHERICAL, MaxMaterialBindingsResources.GetString("SphericalEnvironmentCoordinatesName"));
            sEnvironUVCoordinatesDescriptionList.Add(environSphericalDescription);

            UVCoordinatesDescription environCylindricalDescription =
                new UVCoordinatesDescription((int)IStdUVGenInterface.EnvmapCoordinates.ENVMAP_CYLINDRICAL, MaxMaterialBindingsResources.GetString("CylindricalEnvironmentCoordinatesName"));
            sEnvironUVCoordinatesDescriptionList.Add(environCylindricalDescription);

            UVCoordinatesDescription environShrinkDescription =
                new UVCoordinatesDescription((int)IStdUVGenInterface.EnvmapCoordinates.ENVMAP_SHRINK, MaxMaterialBindingsResources.GetString("ShrinkEnvironmentCoordinatesName"));
            sEnvironUVCoordinatesDescriptionList.Add(environShrinkDescription);

            UVCoordinatesDescription environScreenDescription =
                new UVCoordinatesDescription((int)IStdUVGenInterface.EnvmapCoordinates.ENVMAP_SCREEN, MaxMaterialBindingsResources.GetString("ScreenEnvironmentCoordinatesName"));
            sEnvironUVCoordinatesDescriptionList.Add(environScreenDescription);
        }
    }

    public partial class UVCoordinatesProperty:GenericPropertyDescriptor<TraversalBaseNode,object>
    {
        /// <summary>
        /// Returns the descriptor through its PropertyDescriptor base, because the constructor is
        /// private.
        /// </summary>
        public static PropertyDescriptor Create()
        {
            PropertyDescriptor resultDescriptor = new UVCoordinatesProperty();
            return resultDescriptor;
        }

        public static string GetName()
        {
            return "UVCoordinates";
        }

        /// <summary>
        /// The fixed key from GetName becomes the descriptor name, and the localized
        /// UVCoordinatesProperty string is the display label.
        /// </summary>
        private UVCoordinatesProperty():base(GetName(),MaxMaterialBindingsResources.GetString("UVCoordinatesProperty"))
        {
        }

        /// <summary>
        /// The value is whatever CreateUVCoordinatesDataSource builds for the node, typed as
        /// object.
        /// </summary>
        protected override object DoGetValue(TraversalBaseNode component)
        {
            object resultObject = CreateUVCoordinatesDataSource(component);
            return resultObject;
        }

        /// <summary>
        /// -1 matches neither slot case, so it selects the empty-list branch.
        /// </summary>
        private static int sMapSlotNone = -1;
        private static int sCoordinatesIdNone = -1;

        /// <summary>
        /// This must stay below the two -1 fields, because static initializers run in textual order
        /// and moving it above them would pass 0 and 0 instead. With -1 and -1 it holds an empty
        /// list and a current description of -1 paired with NoneText.
        /// </summary>
        private static UVCoordinatesDataSource sDummyDataSource = new UVCoordinatesDataSource(sCoordinatesIdNone, sMapSlotNone);
    }
}
