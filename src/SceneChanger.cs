/*
 * Applies one of several stored weather presets to the skybox tint, ambient colour, water horizon
 * colour, light and rain object. Awake delays the first application by 0.3 seconds, then the
 * preset is chosen from the current level's weather value read through Main. Context-menu commands
 * copy live scene settings into a preset slot or apply a slot. StopRain and StartRain toggle rain
 * only for presets that have it.
 */
using UnityEngine;

[System.Serializable]
public class WeatherData
{
    public Color skyBoxColor;
    public Color skyColor;
    public Color waterColor;
    public Color lightColor;
    public float lightValue;
    public bool rain;
}

public class SceneChanger : MonoBehaviour
{

    public Material sky;
    public GameObject rain;
    public Material water;

    public WeatherData[] weatherList;
    public Light light;
    /// <summary>
    /// Set true when StopRain hides the rain and false when StartRain shows it again.
    /// </summary>
    public bool startRain = false; 
    int nowWeather;

    void Awake()
    {
        Invoke("Init", 0.3f);
    }

    void Init()
    {
        FreashScene();
    }

    /// <summary>
    /// Copies the live settings into slot index, the reverse of SetWeatherData; the rain flag is
    /// not captured.
    /// </summary>
    void GetWeatherData(int index = 0)
    {
        weatherList[index].skyBoxColor = RenderSettings.skybox.GetColor("_Tint");
        weatherList[index].skyColor = RenderSettings.ambientSkyColor;
        weatherList[index].waterColor = water.GetColor("_horizonColor");
        weatherList[index].lightColor = light.color;
        weatherList[index].lightValue = light.intensity;

    }

    void SetWeatherData(int index = 0)
    {
        // The context-menu commands address slots 0–3, so weatherList needs at least four entries
        // for them to work.
        RenderSettings.skybox.SetColor("_Tint", weatherList[index].skyBoxColor);
        RenderSettings.ambientSkyColor = weatherList[index].skyColor;
        water.SetColor("_horizonColor", weatherList[index].waterColor);
        light.GetComponent<Light>().color = weatherList[index].lightColor;
        light.GetComponent<Light>().intensity = weatherList[index].lightValue;

        if (weatherList[index].rain)
        {
            rain.SetActive(true);
        }
        else
        {
            rain.SetActive(false);
        }
    }

    public void StopRain()
    {
        // Acts only when the current preset has rain, so on dry presets it changes nothing.
        if (weatherList[nowWeather].rain)
        {
            rain.SetActive(false);
            startRain = true;
        }
    }

    public void StartRain()
    {
        if (weatherList[nowWeather].rain)
        {
            rain.SetActive(true);
            startRain = false;
        }
        
    }

    [ContextMenu("GetWeather1")]
    public void GetWeather1()
    {
        GetWeatherData(0);
    }
    [ContextMenu("GetWeather2")]
    public void GetWeather2()
    {
        GetWeatherData(1);
    }

    [ContextMenu("GetWeather3")]
    public void GetWeather3()
    {
        GetWeatherData(2);
    }

    [ContextMenu("GetWeather4")]
    public void GetWeather4()
    {
        GetWeatherData(3);
    }

    [ContextMenu("SetWeather1")]
    public void SetWeather1()
    {
        SetWeatherData(0);
    }


    [ContextMenu("SetWeather2")]
    public void SetWeather2()
    {
        SetWeatherData(1);
    }

    [ContextMenu("SetWeather3")]
    public void SetWeather3()
    {
        SetWeatherData(2);
    }

    [ContextMenu("SetWeather4")]
    public void SetWeather4()
    {
        SetWeatherData(3);
    }

    public void SetNormal()
    {
        // SetNormal and SetSmallSnow change the exposure of the active skybox, while SetBigSnow
        // changes the sky field's material.
        RenderSettings.skybox.SetFloat("_Exposure", 1.73f);
    }
    public void SetSmallSnow()
    {
        RenderSettings.skybox.SetFloat("_Exposure", 1.15f);
    }

    public void SetBigSnow()
    {
        sky.SetFloat("_Exposure", 0.83f);
    }

    public void FreashScene()
    {
        // Weather 0 means random: Random.Range(0, 4) picks slot 0–3. Any other value n selects
        // slot n-1, so weather 2 uses slot 1.
        int type = Main.Sington().GetNowLevelData(Main.Sington().GetUserData().nowlevel).weather;
        if (type == 0)
        {
            nowWeather = Random.Range(0, 4);
        }
        else
        {
            nowWeather = type - 1;
        }
        SetWeatherData(nowWeather);
    }
}
