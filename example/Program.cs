// Does Unity's part: builds the scene, calls Start, then sends the player into each block.
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;

// Wires an AudioManager with two AudioSources and four named clips by reflection, adds a
// GameManager, then one block per argument parsed as a CubeStates name. Start is sent in list
// order, so the audio object gets it before GameManager and the blocks. Each block then prints its
// colour and is entered by the player's Collider, and the player's state is printed after it.
var audio = new GameObject("Audio");
var audioManager = audio.AddComponent<AudioManager>();
foreach (var field in new[] { "MusicSource", "SFXSource" })
{
    var source = audio.AddComponent<AudioSource>();
    source.name = field;
    // The source fields are private, hence NonPublic; an unmatched name makes GetField return null
    // and SetValue throw.
    typeof(AudioManager).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(audioManager, source);
}
foreach (var clip in new[] { "Music", "Death", "Goal", "Effector" })
    typeof(AudioManager).GetField(clip).SetValue(audioManager, new AudioClip { name = clip });
var gameManager = new GameObject("GameManager").AddComponent<GameManager>();
var scene = new List<GameObject> { audio, gameManager.gameObject };
foreach (var name in args)
{
    // Enum.Parse is case-sensitive here, so "goal" throws.
    var kind = Enum.Parse<CubeStates>(name);
    var block = new GameObject(name);
    block.AddComponent<Renderer>();
    block.AddComponent<ChangeState>().changeStateTo = kind;
    var effector = block.AddComponent<Effector>();
    effector.effectorState = kind;
    effector.onInteract = new UnityEvent();
    effector.onInteract.AddListener(() => Console.WriteLine($"{name} onInteract called"));
    scene.Add(block);
}
scene.ForEach(gameObject => gameObject.SendMessage("Start"));
var player = new GameObject("Player").AddComponent<Collider>();
// Skip(2) drops the audio object and GameManager, leaving only the blocks.
foreach (var block in scene.Skip(2))
{
    Console.WriteLine($"{block.name} colour: {block.GetComponent<Renderer>().material.color}");
    block.SendMessage("OnTriggerEnter", player);
    Console.WriteLine($"Player state: {gameManager.playerState}");
}
