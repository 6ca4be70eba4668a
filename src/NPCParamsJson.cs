/*
 * Plain struct of parameters: one curve string, nine Vector2 values and six integers; UnityEngine
 * is imported only to supply Vector2.
 */
using UnityEngine;

public struct NPCParamsJson
{
    public string curve;
    /// <summary>
    /// Each Vector2 holds two floats, read through its x and y components.
    /// </summary>
    public Vector2 startAttackDelay;
    public Vector2 attackLoopDelay;
    public Vector2 movementLoopDelay;
    public Vector2 randomStopShot;
    public Vector2 sniperChance;
    public Vector2 dobleTargetChance;
    public Vector2 selectStrengthRange;
    public Vector2 upgradeStrengthRange;
    public Vector2 randomMoveChance;
    public int upgradesActivation;
    public int decalActivation;
    public int patternActivation;
    public int maxBattles;
    public int customizationChance;
    public int higherTierActivation;
}
