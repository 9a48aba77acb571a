using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the engine's part for a test: a clean engine and the scripts' statics as at load.
public abstract class Host
{
	static readonly List<(FieldInfo field, object value)> initial = typeof(Controller).Assembly.GetTypes()
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.Select(f => (f, f.GetValue(null))).ToList();

	protected Host()
	{
		foreach (var (field, value) in initial) field.SetValue(null, value);
		Engine.Reset();
	}

	protected static T Make<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();
}
