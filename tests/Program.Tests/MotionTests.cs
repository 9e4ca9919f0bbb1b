/*
 * Runs the scripts' Update through the stub SendMessage on bare game objects and checks the
 * resulting positions and facings to three decimal places. One test counts 180 Updates of a
 * display object; the other two set a target, csFollowCamera's fields and Time.deltaTime, run one
 * Update, and compare with vectors worked out by hand.
 */
using UnityEngine;
using Xunit;

public class MotionTests
{
    static readonly Vector3 forward = new Vector3(0, 0, 1);

    /// <summary>
    /// Rounds each part to three decimals before comparing, so vectors worked out by hand to four
    /// places pass.
    /// </summary>
    static void AssertNear(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }

    static Vector3 Normalized(float x, float y, float z)
    {
        float length = System.MathF.Sqrt(x * x + y * y + z * z);
        return new Vector3(x / length, y / length, z / length);
    }

    [Fact]
    public void DisplayObjectTurnsHalfADegreeAFrameWithItsTilt()
    {
        GameObject display = new GameObject();
        display.AddComponent<ME>();
        for (int frame = 0; frame < 180; frame++)
        {
            display.SendMessage("Update");
        }
        Transform t = display.transform;
        // TransformPoint(0, 0, 1) less the position is the rotated unit Z, so the expected vector
        // has length near 1: 0.970² + 0.242² ≈ 1.
        AssertNear(new Vector3(0.970f, -0.242f, 0), t.TransformPoint(0, 0, 1) - t.position);
    }

    [Fact]
    public void CameraClosesOnThePointBehindTheTurnedTargetAndFacesIt()
    {
        GameObject target = new GameObject();
        target.transform.position = new Vector3(1, 0, 1);
        target.transform.localEulerAngles = new Vector3(0, 90, 0);
        csFollowCamera follow = new GameObject().AddComponent<csFollowCamera>();
        follow.target = target.transform;
        follow.height = 2;
        follow.Distance = 5;
        Time.deltaTime = 0.25f;

        follow.gameObject.SendMessage("Update");

        // Behind a target facing +X is -X: the point is (-4, 2, 1), and half the way there is taken.
        AssertNear(new Vector3(-2, 1, 0.5f), follow.transform.position);
        // From (-2, 1, 0.5) to the target at (1, 0, 1) is (3, -1, 0.5), so the camera faces the
        // target from where it now stands.
        AssertNear(Normalized(3, -1, 0.5f), follow.transform.rotation * forward);
        // Its up is the target's up, (0, 1, 0), less the part along that facing.
        AssertNear(new Vector3(0.3081f, 0.9500f, 0.0513f), follow.transform.up);
    }

    [Fact]
    public void SmoothCameraTurnsOnlyPartOfTheWay()
    {
        GameObject target = new GameObject();
        target.transform.position = new Vector3(10, 0, 10);
        csFollowCamera follow = new GameObject().AddComponent<csFollowCamera>();
        follow.target = target.transform;
        follow.smoothRotation = true;
        Time.deltaTime = 0.05f;

        follow.gameObject.SendMessage("Update");

        // Facing the target is 45 degrees to the right; a 0.5 share of the turn is 22.5.
        AssertNear(new Vector3(1, 0, 1), follow.transform.position);
        // A 22.5 degree turn about Y carries (0, 0, 1) to (sin 22.5°, 0, cos 22.5°).
        float half = 22.5f * System.MathF.PI / 180f;
        AssertNear(new Vector3(System.MathF.Sin(half), 0, System.MathF.Cos(half)), follow.transform.rotation * forward);
    }
}
