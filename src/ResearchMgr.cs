/*
 * A Unity component holding the transforms of the research reserves box and of the box for buying
 * reserves.
 */
using UnityEngine;

public class ResearchMgr : MonoBehaviour
{
    public Transform reservesBox;
    public Transform purchaseReservesBox;
}
