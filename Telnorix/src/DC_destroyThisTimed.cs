/// <summary>
/// Schedules removal of the whole attached GameObject destroyTime seconds after Start runs.
/// </summary>
public class DC_destroyThisTimed : UnityEngine.MonoBehaviour {
public int destroyTime = 5;
public void Start() {
UnityEngine.Object.Destroy(gameObject, destroyTime);
}
}
