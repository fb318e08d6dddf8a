// Stand-in for the host's explorer framework assembly (namespace ExplorerFramework): only the
// members that the material bindings call, with plain behaviour so that the bindings can run.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ManagedServices;

namespace ExplorerFramework {
  /// <summary>
  /// A node of an explorer tree. Its parent is set by the traversal that created it.
  /// </summary>
  public abstract class TraversalNode {
    public TraversalNode ParentNode { get; internal set; }

    public virtual void DropReferences() {
    }
  }

  /// <summary>
  /// Walks a tree from GetRootNode(), depth first, and sets each child's parent.
  /// </summary>
  public abstract class Traversal {
    protected abstract TraversalNode GetRootNode();

    protected abstract IEnumerable<TraversalNode> GetChildNodes(TraversalNode node);

    /// <summary>
    /// Returns every node of the tree, the root first and each node before its children.
    /// </summary>
    public List<TraversalNode> Traverse() {
      List<TraversalNode> nodes = new List<TraversalNode>();
      TraversalNode root = GetRootNode();
      if (null != root) {
	Visit(root, nodes);
      }
      return nodes;
    }

    private void Visit(TraversalNode node, List<TraversalNode> nodes) {
      nodes.Add(node);
      foreach (TraversalNode child in GetChildNodes(node)) {
	child.ParentNode = node;
	Visit(child, nodes);
      }
    }
  }

  /// <summary>
  /// The explorer window: holds the nodes the user has chosen.
  /// </summary>
  public class Explorer {
    private TraversalNode[] mSelectedNodes = new TraversalNode[0];

    public void SelectNodes(params TraversalNode[] nodes) {
      mSelectedNodes = nodes;
    }

    public int GetSelectedNodeCount() {
      return mSelectedNodes.Length;
    }

    public TraversalNode[] GetSelectedNodes() {
      return (TraversalNode[])mSelectedNodes.Clone();
    }
  }

  public abstract class Command {
    public Explorer Explorer { get; set; }

    public abstract String Name { get; }

    public abstract bool Cancelable { get; }

    public abstract bool IsValid();

    public abstract void Execute();

    public abstract void Cancel();
  }

  /// <summary>
  /// Runs the command it wraps inside one undo group of the host.
  /// </summary>
  public class UndoableCommand : Command {
    private readonly Command mCommand;

    public UndoableCommand(Command command) {
      mCommand = command;
    }

    public override String Name {
      get { return mCommand.Name; }
    }

    public override bool Cancelable {
      get { return mCommand.Cancelable; }
    }

    public override bool IsValid() {
      mCommand.Explorer = Explorer;
      return mCommand.IsValid();
    }

    public override void Execute() {
      mCommand.Explorer = Explorer;
      UndoSystem.Begin();
      try {
	mCommand.Execute();
      } finally {
	UndoSystem.Accept();
      }
    }

    public override void Cancel() {
      mCommand.Cancel();
    }
  }

  /// <summary>
  /// A column of the explorer: reads and writes one value of a node.
  /// </summary>
  public abstract class GenericPropertyDescriptor<TComponent, TValue> : PropertyDescriptor {
    private readonly string mDisplayName;

    protected GenericPropertyDescriptor(string name, string displayName) : base(name, null) {
      mDisplayName = displayName;
    }

    protected abstract TValue DoGetValue(TComponent component);

    protected abstract void DoSetValue(TComponent component, TValue value);

    public override string DisplayName {
      get { return mDisplayName; }
    }

    public override Type ComponentType {
      get { return typeof(TComponent); }
    }

    public override Type PropertyType {
      get { return typeof(TValue); }
    }

    public override bool IsReadOnly {
      get { return false; }
    }

    public override object GetValue(object component) {
      return DoGetValue((TComponent)component);
    }

    public override void SetValue(object component, object value) {
      DoSetValue((TComponent)component, (TValue)value);
    }

    public override bool CanResetValue(object component) {
      return false;
    }

    public override void ResetValue(object component) {
    }

    public override bool ShouldSerializeValue(object component) {
      return false;
    }
  }

  /// <summary>
  /// The data behind an explorer; Module1 only keeps a handle to it.
  /// </summary>
  public class DataFacade {
  }
}
