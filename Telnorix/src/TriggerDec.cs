/*
 * On `Start`, copies the parent `Ceil`'s `CeilId` into a private field.
 */
using UnityEngine;
using telnorix.proto.config;
using telnorix.proto.msg;


public class TriggerDec : MonoBehaviour
{
    private int _ceilID = 0;

	// Use this for initialization
	void Start () {
        _ceilID = transform.parent.GetComponent<Ceil>().CeilId;
	}
}
