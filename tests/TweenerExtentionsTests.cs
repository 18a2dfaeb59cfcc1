using System;
using DG.Tweening;
using UnityEngine;
using Xunit;

public class TweenerExtentionsTests
{
    private static readonly Vector3 End = new Vector3(0, 90, 0);
    private static readonly Quaternion Turn = Quaternion.Euler(End);

    public static TheoryData<Action<GameObject, Component>, Func<Transform, Vector3>> Tweens => new()
    {
        { (o, c) => { o.SavedDOMove(End, 1); c.SavedDOMove(End, 1); }, t => t.position },
        { (o, c) => { o.SavedDOLocalMove(End, 1); c.SavedDOLocalMove(End, 1); }, t => t.localPosition },
        { (o, c) => { o.SavedDOScale(End, 1); c.SavedDOScale(End, 1); }, t => t.localScale },
        { (o, c) => { o.SavedDORotation(End, 1); c.SavedDORotation(End, 1); }, t => t.rotation.eulerAngles },
        { (o, c) => { o.SavedDORotation(Turn, 1); c.SavedDORotation(Turn, 1); }, t => t.rotation.eulerAngles },
        { (o, c) => { o.SavedDOLocalRotation(End, 1); c.SavedDOLocalRotation(End, 1); }, t => t.localRotation.eulerAngles },
        { (o, c) => { o.SavedDOLocalRotation(Turn, 1); c.SavedDOLocalRotation(Turn, 1); }, t => t.localRotation.eulerAngles },
    };

    [Theory]
    [MemberData(nameof(Tweens))]
    public void TweensOfGameObjectAndComponentPassHalfWayAndEndOnTheDestination(Action<GameObject, Component> tween, Func<Transform, Vector3> read)
    {
        var gameObject = new GameObject();
        var component = new GameObject().transform;
        var start = read(component);
        tween(gameObject, component);
        DOTween.ManualUpdate(0.5f, 0.5f);
        var half = new Vector3((start.x + End.x) / 2, (start.y + End.y) / 2, (start.z + End.z) / 2);
        Assert.Equal(new[] { half, half }, new[] { read(gameObject.transform), read(component) });
        DOTween.ManualUpdate(0.5f, 0.5f);
        Assert.Equal(new[] { End, End }, new[] { read(gameObject.transform), read(component) });
    }

    [Fact]
    public void TweensLeaveDestroyedAndNullTargetsAlone()
    {
        var target = new GameObject();
        foreach (var row in Tweens)
        {
            var tween = (Action<GameObject, Component>)row[0];
            tween(target, target.transform);
            tween(null, null);
        }
        UnityEngine.Object.Destroy(target);
        DOTween.ManualUpdate(1, 1);
        Assert.Equal(Vector3.zero, target.transform.position);
        Assert.Equal(new Vector3(1, 1, 1), target.transform.localScale);
        Assert.Equal(Quaternion.identity, target.transform.rotation);
    }
}
