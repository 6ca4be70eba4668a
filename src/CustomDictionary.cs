/*
 * Serializable pair of one CommonMesh and a generic List of Trans values, which is why
 * System.Collections.Generic is imported.
 */
using System.Collections.Generic;

[System.Serializable]
public struct CustomDictionary
{
    public CommonMesh commonMesh;
    public List<Trans> trans;
}
