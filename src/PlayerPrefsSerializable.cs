using UnityEngine;

/// <summary>
/// Implementers store their state in PlayerPrefs under keys starting with the given prefix, so
/// distinct prefixes keep objects apart.
/// </summary>
public interface PlayerPrefsSerializable
{
    // Save state using the specified key prefix.
    void Save(string keyPrefix);

    // Load state using the specified key prefix.
    void Load(string keyPrefix);
}
