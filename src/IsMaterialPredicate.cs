/*
 * Holds the IsMaterialPredicate class, which declares no members.
 */
namespace MaxMaterialBindings {
  public class IsMaterialPredicate {
  }
}
