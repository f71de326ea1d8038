/*
 * Checks with xUnit that the mod labels only an unplaced Constrainer, and only once, and that the
 * label shows the tool's mode. Components from both tests land in one static stub list, which
 * GetComponent searches.
 */
#:package xunit.v3@3.2.2
#:project ../src/WeldUI.csproj
using StressLevelZero.Props.Weapons;
using UnityEngine;
using WeldUI;
using WeldUI.MonoBehaviours;
using Xunit;

public class WeldUITests
{
    static Constrainer Tool(bool placed)
    {
        var tool = new GameObject("Tool").AddComponent<Constrainer>();
        if (placed) tool.gameObject.scene = new Scene { name = "A" };
        return tool;
    }

    [Fact]
    public void LabelsTheTemplateOnce()
    {
        var manager = new Manager();
        manager.OnApplicationStart();
        var placed = Tool(true);
        manager.OnSceneWasInitialized(1, "A");
        // A tool with a named scene alone should leave the manager uninitialized.
        Assert.False(Manager.hasInitialized);
        var template = Tool(false);
        manager.OnSceneWasInitialized(2, "B");
        Assert.NotNull(template.GetComponent<WeldText>());
        Assert.Null(placed.GetComponent<WeldText>());
        var later = Tool(false);
        manager.OnSceneWasInitialized(3, "C");
        Assert.Null(later.GetComponent<WeldText>());
    }

    [Fact]
    public void LabelShowsTheMode()
    {
        var tool = Tool(true);
        var label = tool.gameObject.AddComponent<WeldText>();
        label.Start();
        tool.mode = Constrainer.Mode.Hinge;
        label.LateUpdate();
        var text = label._CachedText;
        Assert.Equal("Hinge", text.text);
        Assert.Same(tool.transform, text.transform.parent);
        // Calling Start again must keep the same TextMesh rather than make another.
        label.Start();
        Assert.Same(text, label._CachedText);
    }
}
