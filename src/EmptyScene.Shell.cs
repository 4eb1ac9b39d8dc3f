/*
 * Declares a class deriving from Scene that adds no fields or methods of its own.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class EmptyScene : Scene
{
  
}
