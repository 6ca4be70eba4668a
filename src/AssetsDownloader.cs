using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AssetsDownloader : MonoBehaviour {

    // The downloaded assets: map data by map name, vehicle screenshots by lower-cased vehicle name
    public Dictionary<string, MapData> maps = new Dictionary<string, MapData>();
    public Dictionary<string, Texture> vehicleScreenshots = new Dictionary<string, Texture>();

    public static AssetsDownloader Instance;

    /// <summary>
    /// The downloaded assets of one map.
    /// </summary>
    public class MapData {
        public Texture screenshot;
    }



    // --------------------------------------
    // Awake
    // --------------------------------------

    private void Awake() {
        Instance = this;
    }



    // --------------------------------------
    // Getters
    // --------------------------------------

    public MapData GetMapData(string mapName) {
        return maps[mapName];
    }

    public void LoadVehicleScreenshot(string vehicleName, RawImage rawImage) {
        // A vehicle whose screenshot is not downloaded yet keeps the picture it has.
        if (vehicleScreenshots.TryGetValue(vehicleName, out var screenshot)) {
            rawImage.texture = screenshot;
        }
    }
}
