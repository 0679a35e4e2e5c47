using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GarageTests
{
    public GarageTests() { Host.Reset(); }

    static T New<T>(string name, Transform parent = null) where T : Component, new()
    {
        var g = new GameObject(name);
        g.transform.parent = parent;
        return g.AddComponent<T>();
    }

    [Fact]
    public void GarageSpawnsFirstCarAtArabapos()
    {
        new GameObject("arabapos").transform.position = new Vector3(1, 2, 3);
        var holder = new GameObject("prefabs");
        holder.SetActive(false);
        var garage = New<parkinginput>("garage");
        garage.secilcekarabalar = new[] { New<arabakontrol>("car0", holder.transform).gameObject };
        Host.Frame();
        GameObject car = GameObject.FindGameObjectWithTag("Player");
        Assert.Equal("car0(Clone)", car.name);
        Assert.Equal("(1.0, 2.0, 3.0)", car.transform.position.ToString());
        Assert.Equal(1, PlayerPrefs.GetInt("b1"));
    }
}
