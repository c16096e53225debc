// Plays the engine's part for one frame.
using System;
using UnityEngine;

// Arguments are motor RPM, speed and gear, in that order; a missing or malformed one throws.
VehicleControl car = new VehicleControl { motorRPM = float.Parse(args[0]), speed = float.Parse(args[1]), currentGear = int.Parse(args[2]) };
Dashboard dashboard = new Dashboard { CarObj = new GameObject { components = { car } }, Arrow = new Transform(),
	children = { new UILabel { name = "SpeedValue" }, new UILabel { name = "SpeedUnit" }, new UILabel { name = "Gear" } } };
// Awake runs before Update, as in Unity; both are called by reflection on the dashboard alone.
dashboard.SendMessage("Awake");
dashboard.SendMessage("Update");
foreach (UILabel label in dashboard.GetComponentsInChildren<UILabel>()) {
	Console.WriteLine($"{label.name}: {label.text} {label.color}");
}
Console.WriteLine($"Arrow: {dashboard.Arrow.localEulerAngles.z}");
