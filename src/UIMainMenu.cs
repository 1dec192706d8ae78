/*
 * Moves the loading label toward a new random point every four seconds by chaining tweens, and
 * quits the application when Escape is released.
 */
using System;
using UnityEngine;

public class UIMainMenu : MonoBehaviour
{
    public UILabel loadingText;

    private GoTween textTween;

    private void Start()
    {
        AnimateText();
    }

    private void LoadGameScene()
    {
        loadingText.text = "LOADING...";
        Application.LoadLevelAsync("GameScene");
    }

    private void AnimateText()
    {
        // Clearing any running tween first keeps a single tween driving the label.
        StopShake();
        this.textTween = Go.to(loadingText.transform, 4.0f, new GoTweenConfig().position(RandomVector(), false));
        this.textTween.setOnCompleteHandler(c => AnimateText());
    }

    private Vector3 RandomVector()
    {
        // Both x and y fall between -0.1 and 0.1 and z stays 0, so each target sits close to the
        // origin.
        return new Vector3(UnityEngine.Random.Range(-0.1f, 0.1f), UnityEngine.Random.Range(-0.1f, 0.1f), 0f);
    }

    public void StopShake()
    {
        if (this.textTween != null)
        {
            this.textTween.complete();
            this.textTween.destroy();
            this.textTween = null;
        }
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
