/*
 * Top-level JSON wrapper, needed because JsonUtility cannot parse a bare array. The file needs a
 * Levels field.
 */
using System;

[Serializable]
public class LevelsData
{
    public LevelData[] Levels;
}
