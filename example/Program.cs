using System;
using System.Collections.Generic;
using DG.Tweening;
using SyvaTia.Collections.Generic.Extension.List;
using UnityEngine;

var players = new List<(string Name, int Score)> { ("Mia", 30), ("Ben", 50), ("Ada", 30) };
players.QuickSort((a, b) => b.Score.CompareTo(a.Score), (a, b) => string.CompareOrdinal(a.Name, b.Name));
Console.WriteLine(string.Join(", ", players));

var ship = new GameObject();
ship.SavedDOMove(new Vector3(4, 0, 2), 1);
for (var frame = 1; frame <= 4; frame++)
{
    DOTween.ManualUpdate(0.25f, 0.25f);
    Console.WriteLine($"frame {frame}: position {ship.transform.position}");
}
