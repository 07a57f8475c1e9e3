/*
 * Drives the scripts through their private message methods by reflection and pins the stored
 * numbers of settings enums. The rope test expects Update to copy transform positions into the
 * renderers only between OnBecameVisible and OnBecameInvisible; the environment test expects Awake
 * to fill the static slot.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Xunit;

public class JobTests
{
	static void Send(object script, string message) =>
		script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);

	/// <summary>
	/// Builds a list such as Screen=0 Add=1 from Enum.GetValues, which orders members by value, so
	/// a renumbered or added member fails the comparison.
	/// </summary>
	static void Stored<T>(string expected) where T : struct, Enum =>
		Assert.Equal(expected, string.Join(" ", Enum.GetValues<T>().Select(v => $"{v}={Convert.ToInt32(v)}")));

	[Fact]
	public void RopePointsFollowTransformsOnlyWhileSeen()
	{
		var ropes = new UpdateSelfRopePositions { LeftLineRenderer = new LineRenderer { positionCount = 2 }, RightLineRenderer = new LineRenderer { positionCount = 2 } };
		for (int i = 0; i < 2; i++)
		{
			ropes.LeftRopeTransforms.Add(new Transform { position = new Vector3(-1, i, 0) });
			ropes.RightRopeTransforms.Add(new Transform { position = new Vector3(1, i, 0) });
		}
		Send(ropes, "Update");
		// Before OnBecameVisible, Update is expected to leave the points at their zero default.
		Assert.Equal(default, ropes.RightLineRenderer.GetPosition(1));
		Send(ropes, "OnBecameVisible");
		Send(ropes, "Update");
		Send(ropes, "OnBecameInvisible");
		// Zeroes both point 1 transforms after the script is unseen; the loop below expects the
		// values copied while seen, such as (-1, 1, 0) and (1, 1, 0), to remain.
		ropes.LeftRopeTransforms[1].position = ropes.RightRopeTransforms[1].position = default;
		Send(ropes, "Update");
		for (int i = 0; i < 2; i++)
		{
			Assert.Equal(new Vector3(-1, i, 0), ropes.LeftLineRenderer.GetPosition(i));
			Assert.Equal(new Vector3(1, i, 0), ropes.RightLineRenderer.GetPosition(i));
		}
	}

	[Fact]
	public void EnvironmentRegistersOnAwake()
	{
		var environment = new AS_Environment();
		Send(environment, "Awake");
		Assert.Same(environment, AS_SniperKit.Environment);
	}

	[Fact]
	public void SettingsTypesKeepStoredNumbers()
	{
		Stored<AAMode>("FXAA2=0 FXAA3Console=1 FXAA1PresetA=2 FXAA1PresetB=3 NFAA=4 SSAA=5 DLAA=6");
		Stored<BloomScreenBlendMode>("Screen=0 Add=1");
		Stored<HDRBloomMode>("Auto=0 On=1 Off=2");
		Stored<LensflareStyle34>("Ghosting=0 Anamorphic=1 Combined=2");
		Stored<TweakMode34>("Basic=0 Complex=1");
		Stored<ControlMode>("simple=1 touch=2");
		Stored<TouchPosition>("Top=0 Middle=1 Bottom=2 TopLeft=3 TopRight=4 MiddleLeft=5 MiddleRight=6 BottomLeft=7 BottomRight=8");
	}
}
