using ExplorerFramework;

namespace MaxMaterialBindings
{
    public partial class UVCoordinatesProperty
    {
        /// <summary>
        /// The choices of the map's slot type with its current coordinates selected, or the dummy
        /// "None" source for a node without map coordinates.
        /// </summary>
        private static unsafe UVCoordinatesDataSource CreateUVCoordinatesDataSource(TraversalBaseNode component)
        {
            UVGen* coordinates = MappingChannelProperty.GetMapCoordinates(component);
            if (null == coordinates)
            {
                return sDummyDataSource;
            }
            return new UVCoordinatesDataSource(Module1.UVGenGetCoordinates(coordinates), Module1.UVGenGetSlotType(coordinates));
        }

        /// <summary>
        /// Sets the map's coordinates to the chosen description's ID.
        /// </summary>
        protected override unsafe void DoSetValue(TraversalBaseNode component, object value)
        {
            UVCoordinatesDescription description = value as UVCoordinatesDescription;
            UVGen* coordinates = MappingChannelProperty.GetMapCoordinates(component);
            if (null != description && null != coordinates)
            {
                Module1.UVGenSetCoordinates(coordinates, description.CoordinatesID);
            }
        }
    }
}
