/*
 * Holds named camera placements as static preset instances, each storing a position, a rotation
 * vector and a field of view. The presets are ordinary mutable objects in non-readonly static
 * fields, so changing a preset's fields, or reassigning the field, affects every later reader of
 * that preset.
 */
using UnityEngine;

/// <summary>
/// Lets Unity serialize instances held in fields of serialized objects, such as components, using
/// the public fields below.
/// </summary>
[System.Serializable]
public class CutsceneCameraTransform
{
	/// <summary>
	/// Main menu pose; its FOV of 45 is wider than the 34.71 that most other presets use.
	/// </summary>
	public static CutsceneCameraTransform AGR2_MAINMENU = new CutsceneCameraTransform
                                                              {
                                                                  CamPosition = new Vector3(1.8f, 0.68f, -6.2f),
                                                                  CamRotation = new Vector3(3f, 280f, 0f), CamFOV = 45f
                                                              };
	/// <summary>
	/// Same rotation and FOV as AGR2_MAINMENU; only the position differs, at x 1.5 and y 0.72
	/// instead of 1.8 and 0.68.
	/// </summary>
	public static CutsceneCameraTransform MAIN_MENU_FIRST_PLAY = new CutsceneCameraTransform
                                                                     {
                                                                         CamPosition = new Vector3(1.5f, 0.72f, -6.2f),
                                                                         CamRotation = new Vector3(3f, 280f, 0f),CamFOV = 45f
                                                                     };
	/// <summary>
	/// Shares the 34.71 FOV that the remaining presets also use.
	/// </summary>
	public static CutsceneCameraTransform AGR2_STORE = new CutsceneCameraTransform
                                                           {
                                                               CamPosition = new Vector3(0.23f, 0.58f, -1.5f),
                                                               CamRotation = new Vector3(17f, 134f, 0f),CamFOV = 34.71f
                                                           };
	/// <summary>
	/// Leaves CamFOV unset, so it takes the field default of 34.71, with position and rotation both
	/// at zero.
	/// </summary>
	public static CutsceneCameraTransform AGR2_MORECOINS = new CutsceneCameraTransform { CamPosition = new Vector3(0, 0, 0), CamRotation = new Vector3(0, 0, 0) };
	public static CutsceneCameraTransform AGR2_OPTIONS = new CutsceneCameraTransform
                                                             {
                                                                 CamPosition = new Vector3(0.1f, 0.71f, 0.33f),
                                                                 CamRotation = new Vector3(14f, 180f, 0f),CamFOV = 34.71f
                                                             };
	public static CutsceneCameraTransform AGR2_COSTUMES = new CutsceneCameraTransform
                                                              {
                                                                  CamPosition =
                                                                      new Vector3(0.2563308f, 0.4140425f, -1.957166f),
                                                                  CamRotation = new Vector3(15f, 245f, 0f), CamFOV = 34.71f
                                                              };
	/// <summary>
	/// Unlike the earlier presets, this rotation has a nonzero third component, as does
	/// AGR2_ACHIEVEMENTS.
	/// </summary>
	public static CutsceneCameraTransform AGR2_MISSIONS = new CutsceneCameraTransform
                                                              {
                                                                  CamPosition = new Vector3(-0.25f, 0.416f, -1.48f),
                                                                  CamRotation = new Vector3(28f, -58f, -1.481f),CamFOV = 34.71f
                                                              };
	public static CutsceneCameraTransform AGR2_ACHIEVEMENTS = new CutsceneCameraTransform
                                                                  {
                                                                      CamPosition =
                                                                          new Vector3(-0.72f, 0.55f, -1.2f),
                                                                      CamRotation =
                                                                          new Vector3(27f, 243f, -1.2f), CamFOV = 34.71f
                                                                  };


	/// <summary>
	/// Read as a plain Vector3; nothing here normalises or validates it.
	/// </summary>
	public Vector3 CamPosition;
	public Vector3 CamRotation;
	/// <summary>
	/// Default applied whenever an initializer omits CamFOV, including new instances made outside
	/// the presets.
	/// </summary>
	public float CamFOV = 34.71f;
}
