/*
 * A Unity component holding a reference to the library's building.
 */
using UnityEngine;

public class LibraryMgr : MonoBehaviour
{
    public Building libraryBldg;
}
