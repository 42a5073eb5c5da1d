using System;
using System.Reflection;

// The engine's part: create the component and wake it. Unity calls Awake by name, so by
// reflection here.
var rule = new CreateRule();
typeof(CreateRule).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rule, null);

// Another game script's part: ask the woken instance for one obstacle kind per level.
foreach (string arg in args)
{
    int level = int.Parse(arg);
    Console.WriteLine($"level {level}: kind {CreateRule.Instance.ObstacleCreateRule(level)}");
}
