using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Stores values in PlayerPrefs under keyPrefix + key. A list keeps its count under that key and
/// element i under key + i; a nested object gets keyPrefix + key as its own prefix. A null string
/// or item is stored as no key, and loads back as null.
/// </summary>
public static class PlayerPrefsSerializationUtils
{
	public static void SaveInt(string keyPrefix, string key, int value) {
		PlayerPrefs.SetInt(keyPrefix + key, value);
	}

	/// <summary>
	/// A missing key loads as 0.
	/// </summary>
	public static int LoadInt(string keyPrefix, string key) {
		return PlayerPrefs.GetInt(keyPrefix + key, 0);
	}

	public static void SaveString(string keyPrefix, string key, string value) {
		if (value == null) {
			PlayerPrefs.DeleteKey(keyPrefix + key);
		} else {
			PlayerPrefs.SetString(keyPrefix + key, value);
		}
	}

	public static string LoadString(string keyPrefix, string key) {
		return PlayerPrefs.HasKey(keyPrefix + key) ? PlayerPrefs.GetString(keyPrefix + key) : null;
	}

	public static void SaveIntList(string keyPrefix, string key, List<int> list) {
		SaveInt(keyPrefix, key, list.Count);
		for (int i = 0; i < list.Count; i++) {
			SaveInt(keyPrefix, key + i, list[i]);
		}
	}

	/// <summary>
	/// Replaces the list's contents with the stored ones; nothing stored leaves it empty.
	/// </summary>
	public static void LoadIntList(string keyPrefix, string key, List<int> list) {
		list.Clear();
		int count = LoadInt(keyPrefix, key);
		for (int i = 0; i < count; i++) {
			list.Add(LoadInt(keyPrefix, key + i));
		}
	}

	public static void SaveStringList(string keyPrefix, string key, List<string> list) {
		SaveInt(keyPrefix, key, list.Count);
		for (int i = 0; i < list.Count; i++) {
			SaveString(keyPrefix, key + i, list[i]);
		}
	}

	public static void LoadStringList(string keyPrefix, string key, List<string> list) {
		list.Clear();
		int count = LoadInt(keyPrefix, key);
		for (int i = 0; i < count; i++) {
			list.Add(LoadString(keyPrefix, key + i));
		}
	}

	/// <summary>
	/// Records the item's runtime type name, so Load rebuilds the same type (it needs a public
	/// parameterless constructor).
	/// </summary>
	public static void SaveSerializableItem(string keyPrefix, string key, PlayerPrefsSerializable item) {
		SaveString(keyPrefix, key, item == null ? null : item.GetType().FullName);
		if (item != null) {
			item.Save(keyPrefix + key);
		}
	}

	public static PlayerPrefsSerializable LoadSerializableItem(string keyPrefix, string key) {
		string typeName = LoadString(keyPrefix, key);
		if (typeName == null) {
			return null;
		}
		PlayerPrefsSerializable item = (PlayerPrefsSerializable)Activator.CreateInstance(Type.GetType(typeName));
		item.Load(keyPrefix + key);
		return item;
	}

	public static void SaveSerializableList<T>(string keyPrefix, string key, List<T> list) where T : PlayerPrefsSerializable {
		SaveInt(keyPrefix, key, list.Count);
		for (int i = 0; i < list.Count; i++) {
			list[i].Save(keyPrefix + key + i);
		}
	}

	/// <summary>
	/// Replaces the list's contents with new objects of the given type, each loaded from its stored
	/// state.
	/// </summary>
	public static void LoadSerializableList<T>(string keyPrefix, string key, Type type, List<T> list) where T : PlayerPrefsSerializable {
		list.Clear();
		int count = LoadInt(keyPrefix, key);
		for (int i = 0; i < count; i++) {
			T item = (T)Activator.CreateInstance(type);
			item.Load(keyPrefix + key + i);
			list.Add(item);
		}
	}
}
