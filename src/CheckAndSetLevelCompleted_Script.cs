/*
 * Shows progress for one board size: Start reads the size label from boardTitle, picks that size's
 * level count, asks getCurrentLevel how many leading levels are done, then writes "done/total"
 * into this object's Text and fills barImage by the same share.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class CheckAndSetLevelCompleted_Script : MonoBehaviour
{
    public GameObject boardTitle;
    public Image barImage;

    public int numberOfLevelsInFourCrossFour;
    public int numberOfLevelsInFiveCrossFive;
    public int numberOfLevelsInSixCrossSix;
    public int numberOfLevelsInSevenCrossSeven;
    public int numberOfLevelsInEightCrossEight;

    public CheckAndSetLevelCompleted_Script()
    {
        numberOfLevelsInFourCrossFour = 20;
        numberOfLevelsInFiveCrossFive = 100;
        numberOfLevelsInSixCrossSix = 200;
        numberOfLevelsInSevenCrossSeven = 250;
        numberOfLevelsInEightCrossEight = 250;
    }

    public void Start()
    {
        var numberOfLevels = 0;
        var boardSize = boardTitle.GetComponent<Text>().text;
        // Any label other than the five listed leaves numberOfLevels at 0.
        switch (boardSize)
        {
            case "4x4":
                numberOfLevels = numberOfLevelsInFourCrossFour;
                break;
            case "5x5":
                numberOfLevels = numberOfLevelsInFiveCrossFive;
                break;
            case "6x6":
                numberOfLevels = numberOfLevelsInSixCrossSix;
                break;
            case "7x7":
                numberOfLevels = numberOfLevelsInSevenCrossSeven;
                break;
            case "8x8":
                numberOfLevels = numberOfLevelsInEightCrossEight;
                break;
        }

        var completedLevel = getCurrentLevel(numberOfLevels, boardSize);

        gameObject.GetComponent<Text>().text = completedLevel + "/" + numberOfLevels;
        // Integer math truncates to a whole percent first: 7 of 20 gives 35, fill 0.35; 1 of 250
        // gives 0, fill 0.
        var completedStatus = (100 * completedLevel) / numberOfLevels;
        barImage.fillAmount = (float)completedStatus / 100; 
    }

    public int getCurrentLevel (int maximumLevels, string boardSize)
    {
        // Counts from 1 while keys like "5x5-Grid-Level 3" hold nonzero values; the first zero or
        // missing key stops the count, so later completed levels after a gap are ignored.
        for (var i = 1; i <= maximumLevels; i++)
        {
            if (PlayerPrefs.GetInt(boardSize + "-Grid-Level " + i) == 0)
            {
                return (i - 1);
            }
        }
        // Reached when every level is set, or at once when maximumLevels is 0.
        return maximumLevels;
    }
}
