public partial class WindowUIController
{
    public void UpdateOutHomeAnimal(BELROREN.AnimalData animalData)
    {
        // With no home scene instance, or with null data, the update is dropped without any error.
        if(HomeSceneManager.Instance == null) return;
        if(animalData == null) return;
        HomeSceneManager.Instance.UpdateOutHomeAnimal(animalData);
    }

    public void DestoryOutHomeAnimal(uint sn)
    {
        if(HomeSceneManager.Instance == null) return;
        // The sn goes to the home scene unchecked; only the scene instance is tested.
        HomeSceneManager.Instance.DestroyOutHomeAnimal(sn);
    }

    private void OnSelectAnimalSn(object[] pars)
    {
        if(HomeSceneManager.Instance == null) return;
    }
}
