/*
 * Moves an object toward a target transform with iTween, or moves its direct children one after
 * another, and can destroy what it moved. MoveObjToTarget attaches or reuses the component, stores
 * the timing and targets, and starts the StartMove coroutine. Each child goes to the world point
 * that its recorded local offset maps to under the target. With an intermediate point, the first
 * leg goes there, and SetIntrmPoint then runs a second leg to the final target with deletion
 * forced on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MoveMoney : MonoBehaviour
{
    private List<Transform> mMoveTransforms = new List<Transform>();
    private List<GameObject> mMoveGameObjects = new List<GameObject>();
    private List<Vector3> mTargetPos = new List<Vector3>();

    public Transform mTarget;
    private Transform mIntrmPoint;
    private float _moveTime;
    private bool isDel = false;
    private float _intervalTime;

    void Awake()
    {
        // This includes the root and every nested descendant, but only direct children are kept;
        // deeper parts travel with their own parents. Anything whose name equals the
        // root's name is skipped. Each local position is stored so the same layout can be rebuilt
        // around the target.
        Transform[] tmpTrans = transform.GetComponentsInChildren<Transform>();
        for (int i = 0; i < tmpTrans.Length; ++i)
        {
            if (transform.name != tmpTrans[i].name && tmpTrans[i].parent == transform)
            {
                mMoveTransforms.Add(tmpTrans[i]);
                mMoveGameObjects.Add(tmpTrans[i].gameObject);
                mTargetPos.Add(tmpTrans[i].localPosition);
            }
        }
    }

    public static void MoveObjToTarget(GameObject go, Transform vTarget, Transform mIntrmPoint = null, bool vIsDel = false, float vMoveTime = 0.4f , float vIntervalTime = 0.02f )
    {
        if (go == null)
        {
            return;
        }
        MoveMoney tmpMoveMoney = go.GetComponent<MoveMoney>();
        if (tmpMoveMoney == null)
        {
            tmpMoveMoney = go.AddComponent<MoveMoney>();
        }
        tmpMoveMoney._moveTime = vMoveTime;
		tmpMoveMoney._intervalTime = vIntervalTime;
        // The fields are swapped for two legs: mTarget holds the intermediate stop and the field
        // mIntrmPoint holds the final target, which SetIntrmPoint uses later.
        if (mIntrmPoint != null)
        {
            tmpMoveMoney.mTarget = mIntrmPoint;
            tmpMoveMoney.mIntrmPoint = vTarget;
        }
        else
        {
            tmpMoveMoney.mTarget = vTarget;
        }
        tmpMoveMoney.isDel = vIsDel;
        tmpMoveMoney.StartCoroutine( tmpMoveMoney.StartMove() );
    }

    public IEnumerator StartMove()
    {
        // When the object is already within 0.01 units of the target, nothing moves and no second
        // leg starts.
        if (Vector3.Distance( transform.position, mTarget.position) < 0.01f )
        {
            yield break;
        }

        // Awake recorded no children, so the whole object moves as one.
        if (mMoveTransforms.Count <= 0)
        {
            iTween.MoveTo(gameObject, mTarget.position, _moveTime);
            if (isDel)
            {
                // The object is destroyed 0.1 s before its tween ends; with the default 0.4 s
                // move, it is removed at 0.3 s.
                DestroyObj.Begin(gameObject, _moveTime - 0.1f);
            }
            else
            {
                // The extra 0.4 s lets the tween finish before any second leg begins.
                yield return new WaitForSeconds(_moveTime + 0.4f);
                SetIntrmPoint();
            }
        }
        else
        {
            for (int i = 0; i < mMoveTransforms.Count; ++i ) 
            {
                // A temporary child of the target, placed at the stored local offset, turns that
                // offset into a world position under the target's transform and is then discarded.
                GameObject go = new GameObject();
                go.transform.parent = mTarget;
                go.transform.localPosition = mTargetPos[i];
                go.transform.localScale = Vector3.zero;
                Vector3 pos = go.transform.position;
                Destroy(go);
                // Detaching lets each child's tween move it independently of this object; children
                // that are not deleted get reparented below.
                mMoveTransforms[i].parent = null;
                iTween.MoveTo(mMoveGameObjects[i], pos, _moveTime);
                if (isDel)
                {
                    DestroyObj.Begin(mMoveGameObjects[i], _moveTime - 0.2f);
                }
                // Starts are staggered; with the default 0.02 s interval, the sixth child starts
                // 0.1 s after the first.
                yield return new WaitForSeconds(_intervalTime);
            }
            if (isDel)
            {
                // Children destroy themselves 0.2 s before their tweens end, and the emptied root
                // goes 0.1 s after the last child has started.
                DestroyObj.Begin(gameObject, 0.1f);
            }
            else
            {
                // The root jumps to the target and takes its children back, so a second leg can
                // move the group as one object again.
                transform.position = mTarget.position;
                for (int i = 0; i < mMoveTransforms.Count; ++i)
                {
                    mMoveTransforms[i].parent = transform;
                }
                yield return new WaitForSeconds(_moveTime + 0.4f);
                SetIntrmPoint();
            }
        }
    }

    /// <summary>
    /// Runs the second leg toward the stored final target with deletion turned on; without a stored
    /// final target it does nothing.
    /// </summary>
    private void SetIntrmPoint()
    {
        if (mIntrmPoint == null)
        {
            return;
        }
        mTarget = mIntrmPoint;
        isDel = true;
        StartCoroutine(StartMove());
    }
}
