// Does the Unity engine's part: one frame for each input line of held keys, then prints the camera's position.
var flyCam = new FlyCam();
flyCam.defaultCam = new UnityEngine.GameObject();
flyCam.Start();
string line;
while ((line = System.Console.ReadLine()) != null)
{
    UnityEngine.Input.held.Clear();
    foreach (var name in line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
    {
        UnityEngine.Input.held.Add(System.Enum.Parse<UnityEngine.KeyCode>(name));
    }

    flyCam.Update();
    var position = flyCam.defaultCam.transform.position;
    System.Console.WriteLine($"{position.x} {position.y} {position.z}");
}
