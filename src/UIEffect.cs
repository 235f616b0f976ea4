/*
 * Runs two timed UI effects from Update: a flash that fades lightSprite in then out, and a warning
 * object shown for a fixed time. Each public trigger sets state that the per-frame update methods
 * then advance.
 */
using UnityEngine;

public class UIEffect: MonoBehaviour
{
	public UISprite lightSprite;
	private bool isSparkle = false;

	private enum SparkleState
	{
		Start,
		Ing,
		End
	}
	private SparkleState eSparkleState = SparkleState.Start;

	/// <summary>
	/// Restarting mid-flash drops alpha to 0 and fades in again.
	/// </summary>
	public void sparkle()
	{
		isSparkle = true;
		eSparkleState = SparkleState.Start;
		lightSprite.alpha = 0;

	}

	private void SparkleUpdate()
	{
		if (!isSparkle)
			return;

		switch (eSparkleState)
		{
		case SparkleState.Start:
			if (lightSprite.alpha >= 1f)
			{
				eSparkleState = SparkleState.Ing;
			}
			else
			{
				// At 4 per second a fade-in from 0 takes 0.25 s; the fade-out below, at 3 per
				// second, takes about 0.33 s.
				float alpha = lightSprite.alpha + (Time.deltaTime * 4f);
				lightSprite.alpha = alpha > 1f ? 1f : alpha;
			}
			break;
		case SparkleState.Ing:
			if (lightSprite.alpha <= 0f)
			{
				eSparkleState = SparkleState.End;
			}
			else
			{
				float alpha = lightSprite.alpha - (Time.deltaTime * 3f);
				lightSprite.alpha = alpha < 0f ? 0f : alpha;
			}
			break;
		case SparkleState.End:
			isSparkle = false;
			lightSprite.alpha = 0;
			break;
		}
	}

	public GameObject enemyWarning;
	private float enemyWarningTime;
	private float enemyWarningTimeMax = 0.8f;

	public void ShowEnemyWarning()
	{		
		enemyWarning.SetActive(true);	
		// Calling again while shown restarts the full 0.8 s countdown.
		enemyWarningTime = enemyWarningTimeMax;
	}

	void EnemyWarningUpdate()	
	{
		if (enemyWarningTime > 0)
		{
			enemyWarningTime -= Time.deltaTime;
			if (enemyWarningTime <= 0)
			{
				enemyWarning.SetActive(false);
			}
		} 		
	}


	void Update()
	{
		EnemyWarningUpdate();
		SparkleUpdate();
	}

	public void	SetActive(bool active)
	{
		gameObject.SetActive (active);
	}
}
