/*
 * Defines what a scavenge mini-game theme must provide: lifecycle calls, per-frame updates,
 * background appearance, win and lose sounds, and pieces and time bonus factors that depend on
 * difficulty.
 */
using UnityEngine;

public interface ScavengeTheme
{
    void SetParent(ScavengeMiniGame parent);
    void Start();
    void Pause();
    void Resume();
    void Stop();
    void Update(float seconds);
    string GetName();
    string GetBackgroundName();
    int GetBackgroundTilingCount();
    Color GetBackgroundColor();
    void PlayWinSound();
    void PlayLoseSound();
    float GetTimeBonusFactor(int difficulty);
    ScavengeBoardPiece GeneratePiece(int difficulty);
}
