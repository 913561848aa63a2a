/*
 * Draws a test panel for a high-score service and shows its latest results. Start looks up an
 * iXHighScoreBinding in the scene once. Each OnGUI pass lays out one row of fields and buttons per
 * mode, and clicks start coroutines on that binding to create players, post scores and data, and
 * fetch ranks or top lists. The binding's sResultPostReturn string is parsed again on every pass
 * and printed into a scrolling text area, as score columns or as custom data columns depending on
 * useCustomLeaderboard.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class HighScoreDisplay : MonoBehaviour {
	
	public GUISkin MySkin;


	/// <summary>
	/// Rect of the scroll view's visible area; its content area is width-20 wide and height*20
	/// tall, 440 by 4000 with these defaults.
	/// </summary>
	public int x= 20;
	public int y= 140;
	public int width=460;
	public int height=200;
	
	/// <summary>
	/// Anchor and size of the easy-mode name field; the buttons of that row sit at fixed offsets
	/// right of it, e.g. Create at 20+200+10 = 230 and the score field at 230+160+10 = 400.
	/// </summary>
	public int xPF = 20;
	public int yPF= 50;
	public int widthPF=200;
	public int heightPF =20;
	
	/// <summary>
	/// Same layout for the hard-mode row, which by default is drawn above the easy row (y 20
	/// against 50).
	/// </summary>
	public int xPH=20;
	public int yPH = 20;
	public int widthPH= 200;
	public int heightPH=20;
	
	/// <summary>
	/// Anchor of the refresh buttons; their second row is drawn 25 pixels lower.
	/// </summary>
	public int xRef = 20;
	public int yRef= 100;
	public int widthRef= 170;
	public int heightRef=20;
	
	public Vector2 scrollPosition = Vector2.zero;
	/// <summary>
	/// Set in Start; every request goes through it, and its sResultPostReturn is read on each OnGUI
	/// pass.
	/// </summary>
	private iXHighScoreBinding hs;
	private string stringScores;
	/// <summary>
	/// Rebuilt from scratch on every OnGUI pass, so text typed into the area is replaced on the
	/// next pass.
	/// </summary>
	private string innertext;
	
	
	private string stringToEditEasy = "PlayerAEasy";
	private string stringToEditHard = "PlayerBHard"; 
	/// <summary>
	/// Parsed into hs.iMaxTOP only when one of the refresh buttons is clicked.
	/// </summary>
	private string stringToEditTOP= "10"; 
	private string stringToEditScoreEasy  = "100";
	private string stringToEditScoreHard = "50";
	public bool useCustomLeaderboard= false;
	
	void Awake()
	{
	
	}
	// Use this for initialization
	void Start () {
		
		// FindObjectOfType returns the first active object of that type, or null if the scene has
		// none.
		this.hs = (iXHighScoreBinding)FindObjectOfType(typeof(iXHighScoreBinding));
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		
		// Without a skin, the current GUI.skin stays in use.
		if(MySkin != null)
             GUI.skin = MySkin;
		
		
		this.stringToEditEasy = GUI.TextField(new Rect(xPF, yPF, widthPF, heightPF), this.stringToEditEasy, 25);
		if (GUI.Button(new Rect(xPF + widthPF + 10, yPF, 160, 20), "Create Player (easy field)"))
		{
			// The mode is passed as the int 1 or 2 here, but as the string "1" or "2" to the other
			// binding calls.
			StartCoroutine(hs.postPlayerName(stringToEditEasy, "idIPhone", "lg", 1));
		}
		
		 this.stringToEditScoreEasy = GUI.TextField(new Rect(xPF + widthPF + 10 + 160 + 10, yPF, 50, heightPF), this.stringToEditScoreEasy, 25);
		if (GUI.Button(new Rect(xPF + widthPF + 10 + 160 + 10 + 50 + 10, yPF, 120, 20), "Send Easy Mode"))
		{
			StartCoroutine(hs.postPlayerScore(stringToEditEasy, this.stringToEditScoreEasy, "1"));
			
			// Besides the score, the easy send also posts fixed extra fields for the same player
			// and mode.
			Dictionary<string, string>  dict = new Dictionary<string, string>();
			dict.Add("experience", "25");
			dict.Add("time", "12500");
			dict.Add("rank", "Captain");
			
			StartCoroutine(hs.postPlayerData(stringToEditEasy, "1", dict));
		}		
		
		if (GUI.Button(new Rect(xPF + widthPF + 10 + 50 + 120 + 20 + 180, yPF, 160, 20), "Global Easy Rank"))
		{
			StartCoroutine(hs.getGlobalPlayerRank(stringToEditEasy, "1"));
		}
		
		if (GUI.Button(new Rect(xPF + widthPF + 10 + 50 + 120 + 20 + 180 + 180, yPF, 140, 20), "Actual Easy Rank"))
		{
			StartCoroutine(hs.getActualPlayerRank(stringToEditEasy, "1"));
		}
		
		this.stringToEditHard = GUI.TextField(new Rect(xPH, yPH, widthPH, heightPH), this.stringToEditHard, 25);
		if (GUI.Button(new Rect(xPH + widthPH + 10, yPH, 160, 20), "Create Player (hard field)"))
		{
			StartCoroutine(hs.postPlayerName(stringToEditHard, "idIPhone", "lg", 2));
		}
		
		this.stringToEditScoreHard = GUI.TextField(new Rect(xPH + widthPH + 10 + 160 + 10, yPH, 50, heightPH), this.stringToEditScoreHard, 25);
		if (GUI.Button(new Rect(xPH + widthPH + 10 + 160 + 10 + 50 + 10, yPH, 120, 20), "Send Hard Mode"))
		{
			StartCoroutine(hs.postPlayerScore(stringToEditHard, this.stringToEditScoreHard, "2"));
		}		
		
		if (GUI.Button(new Rect(xPH + widthPH + 10 + 50 + 120 + 20 + 180, yPH, 160, 20), "Global Hard Rank"))
		{
			StartCoroutine(hs.getGlobalPlayerRank(stringToEditHard, "2"));
		}
		
		if (GUI.Button(new Rect(xPH + widthPH + 10 + 50 + 120 + 20 + 180+ 180, yPH, 140, 20), "Actual Hard Rank"))
		{
			StartCoroutine(hs.getActualPlayerRank(stringToEditHard, "2"));
		}	
		
		// The && short-circuits, so TryParse runs only on a click; if the text is not an integer,
		// TryParse writes 0 into iMaxTOP and no request starts.
		if (GUI.Button(new Rect(xRef, yRef, widthRef, 20), "Refresh Global Easy") && Int32.TryParse(stringToEditTOP, out hs.iMaxTOP))
		{
			StartCoroutine(hs.getGlobalTOPX("1"));
		}	
		
		if (GUI.Button(new Rect(xRef + widthRef + 20, yRef, widthRef, 20), "Refesh Global Hard") && Int32.TryParse(stringToEditTOP, out hs.iMaxTOP))
		{
			StartCoroutine(hs.getGlobalTOPX("2"));
		}
		GUI.Label(new Rect(xRef + widthRef + 20 + widthRef + 20, yRef, 50, 20), "TOPX =");
		this.stringToEditTOP   = GUI.TextField(new Rect(xRef + widthRef + 20 + widthRef + 80, yRef, 50, 20), this.stringToEditTOP, 25);
		
		if (GUI.Button(new Rect(xRef, yRef + 25, widthRef, 20), "Refesh Actual Easy") && Int32.TryParse(stringToEditTOP, out hs.iMaxTOP))
		{
			StartCoroutine(hs.getActualTOPX("1"));
			
			
			// Asks for the rank and experience columns, the same ones the custom-leaderboard
			// branch below reads back.
			StartCoroutine(hs.getPlayerDataTopX(stringToEditEasy, "1", new List<string>{"rank", "experience"}));
			
			
		}
		
		if (GUI.Button(new Rect(xRef + widthRef + 20, yRef + 25, widthRef, 20), "Refesh Actual Hard") && Int32.TryParse(stringToEditTOP, out hs.iMaxTOP))
		{
			StartCoroutine(hs.getActualTOPX("2"));
		}
		
		if(useCustomLeaderboard == false)
		{

			this.scrollPosition = GUI.BeginScrollView(new Rect(x, y, width, height), 
		                scrollPosition, new Rect(0, 0, width-20, height*20) );
	  
			// Parsed anew from the binding's most recent result string on every pass, so the list
			// follows whatever that string currently holds.
			List<Score> myScores = HighscoreTools.getDataScoreTransform(hs.sResultPostReturn,5);
		
			IEnumerator i = myScores.GetEnumerator(); 
			innertext = string.Empty;			
			while(i.MoveNext())
			{
				Score thisScore= (Score)(i.Current);
				innertext = innertext + "\t\t" + thisScore.position + "\t\t" + thisScore.pseudoname + "\t\t" + thisScore.mode +  "\t\t" + thisScore.score + "\t\t" + thisScore.date +  "\n";
			}
			
			innertext = GUI.TextArea(new Rect(5, 5, width-20, height*20), innertext);
			
			GUI.EndScrollView();
		}
		else
		{
			this.scrollPosition = GUI.BeginScrollView(new Rect(x, y, width, height), 
		                scrollPosition, new Rect(0, 0, width-20, height*20) );
	  
			// These column names match those requested by the Refresh Actual Easy button.
			List<HighscoreTools.CustomDataRow> myScores = HighscoreTools.getDataCustomTransform(hs.sResultPostReturn,new List<string>{"rank", "experience"});
		
			IEnumerator i = myScores.GetEnumerator(); 
			innertext = string.Empty;			
			while(i.MoveNext())
			{
				HighscoreTools.CustomDataRow thisCustomRow= (HighscoreTools.CustomDataRow)(i.Current);
				foreach(HighscoreTools.CustomDataColumn thisColumn in thisCustomRow.CustomDataColumns)
				{
					innertext = innertext + "\t\t" + thisColumn.value;	
				}
				innertext = innertext + "\n";
			}
			
			innertext = GUI.TextArea(new Rect(5, 5, width-20, height*20), innertext);
			
			GUI.EndScrollView();
		}
	}
	
}
