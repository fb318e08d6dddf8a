namespace MaxMaterialBindings {
  /// <summary>
  /// Listener of the scene's material notifications; Module1 keeps it alive from native memory.
  /// </summary>
  class SceneMaterialNotificationListener {
  }
}
