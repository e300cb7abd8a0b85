/*
 * Declares one part of a partial class, giving it an empty public parameterless constructor.
 */
using UnityEngine;
using Unity.Services.CloudSave;

public partial class BuildingDB2
{
    public BuildingDB2()
    {

    }
}
