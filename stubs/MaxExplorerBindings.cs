// Stand-in for the host's explorer bindings assembly (namespace MaxExplorerBindings): nodes that
// hold a native scene object, the undo decorator of the explorer's columns and name sorting.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ExplorerFramework;
using ManagedServices;

namespace MaxExplorerBindings {
  /// <summary>
  /// A tree node that holds one native reference target of the scene.
  /// </summary>
  public abstract unsafe class ReferenceTargetTraversalNode : TraversalNode {
    private ReferenceTarget* mReferenceTarget;

    public ReferenceTarget* GetReferenceTarget() {
      return mReferenceTarget;
    }

    protected void SetReferenceTarget(ReferenceTarget* target) {
      mReferenceTarget = target;
    }

    public override void DropReferences() {
      mReferenceTarget = null;
      base.DropReferences();
    }
  }

  public static unsafe class ExplorerUtilities {
    /// <summary>
    /// True when the node holds a material or a map.
    /// </summary>
    public static bool IsMtlBase(TraversalNode node) {
      ReferenceTargetTraversalNode targetNode = node as ReferenceTargetTraversalNode;
      return null != targetNode && IsMtlBase((Animatable*)targetNode.GetReferenceTarget());
    }

    [DllImport("maxsdk", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    private static extern bool IsMtlBase(Animatable* anim);
  }

  /// <summary>
  /// A node's name as the explorer's name column holds it.
  /// </summary>
  public class SortableName {
    private readonly string mName;

    public SortableName(string name) {
      mName = name;
    }

    public override string ToString() {
      return mName;
    }
  }

  public static class UndoablePropertyDecorator {
    /// <summary>
    /// Records the property's current value on the node with the host's undo system, so that an
    /// undo sets it back.
    /// </summary>
    public static void PutValueRestoreObject(object component, PropertyDescriptor property) {
      object oldValue = property.GetValue(component);
      UndoSystem.Put(delegate { property.SetValue(component, oldValue); });
    }
  }
}
