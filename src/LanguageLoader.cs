/*
 * Builds tables of UI labels and scene dialogue lines in three languages and copies the chosen
 * language into PlayerPrefs under string keys. Start fills every static array, stores a dialogue
 * count per scene key, resolves the saved language choice (falling back to 1) and raises
 * AppCount.LanguageChanged. Update does nothing until that flag is set. It then writes one LANG
 * key per label and, for each dialogue row, a text key and a CharGet key built from SceenKey and
 * UN_KEY, saves the choice and clears the flag. The row index i ties SceenKey, UN_KEY, Character,
 * CH_TEM and the dialogue arrays together, so a row must be changed in all of them at once.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once before this component's first Update, so the arrays are filled before
/// Update reads them. The fields are static, so every instance shares them, and the last Start to
/// run wins.
/// </summary>
public class LanguageLoader : MonoBehaviour {
	
	/// <summary>
	/// Holds the suffix of each label's PlayerPrefs key, "LANG" plus this value, at the same index
	/// as the label in USA, Spanish and Portuguese.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG;
	/// <summary>
	/// The label arrays are parallel: index i in each language is the same label, written under the
	/// key taken from UN_KEY_COMMONLANG[i].
	/// </summary>
	public static string []USA;
	public static string []Spanish;
	public static string []Portuguese;
	/// <summary>
	/// Holds the number that prefixes each dialogue row's keys. The rows of one scene sit in a
	/// contiguous block sharing one value.
	/// </summary>
	public static int[] SceenKey;
	/// <summary>
	/// Holds the position of each dialogue row within its scene block. It restarts at 0 whenever
	/// SceenKey changes and ends each block at that scene's GetTotalDialog count minus one.
	/// </summary>
	public static int[] UN_KEY;
	/// <summary>
	/// Only read by the Spanish and Portuguese paths, as the value of the Dialogterm keys. Start
	/// assigns no entries, so each holds the int default 0.
	/// </summary>
	public static int[] CH_TEM;
	/// <summary>
	/// Per-row int saved under the CharGet key next to the dialogue text.
	/// </summary>
	public static int[] Character;
	public static string []USA_Dialogs;
	public static string []Spanish_Dialogs;
	public static string []Portuguese_Dialogs;
	/// <summary>
	/// Update sets an entry to true for each label index it writes, so at most the first 58 entries
	/// are ever set here.
	/// </summary>
	public static bool[] UpdateLanguageComplete;
	/// <summary>
	/// Set in the Inspector. Every array but UN_KEY_COMMONLANG is this long, and Start writes
	/// dialogue indices up to 71, so this must be at least 72 or Start throws.
	/// </summary>
	public int IndexSize;
	// Use this for initialization
	void Start () {
		// The Update loops take their bound from UN_KEY_COMMONLANG, one entry per label, and from
		// UN_KEY, and index the other arrays with the same i, so those are IndexSize long.
		UpdateLanguageComplete =  new bool[IndexSize];
		USA =  new string[IndexSize];
		Spanish =  new string[IndexSize];
		Portuguese =  new string[IndexSize];
		UN_KEY = new int[IndexSize];
		Character = new int[IndexSize];
		SceenKey = new int[IndexSize];
		CH_TEM = new int[IndexSize];	
		USA_Dialogs = new string[IndexSize];		
		Spanish_Dialogs = new string[IndexSize];			
		Portuguese_Dialogs = new string[IndexSize];	
		// Fixed at 58 because there are exactly 58 labels, 0 to 57, per language. Update's label
		// loops take their bound from this length, not from IndexSize.
		UN_KEY_COMMONLANG = new int[58];

		// Most entries equal their index, but entries 1, 8, 10, 16, 17, 46 and 47 are 99. Update
		// writes in index order, so LANG99 ends up holding label 47, for example "Total Score" in
		// English. The labels at the other six indices are overwritten, and no LANG1, LANG8,
		// LANG10, LANG16, LANG17, LANG46 or LANG47 key is written.
		UN_KEY_COMMONLANG[0] = 0;
		UN_KEY_COMMONLANG[1] = 99;
		UN_KEY_COMMONLANG[2] = 2;
		UN_KEY_COMMONLANG[3] = 3;
		UN_KEY_COMMONLANG[4] = 4;
		UN_KEY_COMMONLANG[5] = 5;
		UN_KEY_COMMONLANG[6] = 6;
		UN_KEY_COMMONLANG[7] = 7;
		UN_KEY_COMMONLANG[8] = 99;
		UN_KEY_COMMONLANG[9] = 9;
		UN_KEY_COMMONLANG[10] = 99;
		UN_KEY_COMMONLANG[11] = 11;
		UN_KEY_COMMONLANG[12] = 12;
		UN_KEY_COMMONLANG[13] = 13;
		UN_KEY_COMMONLANG[14] = 14;
		UN_KEY_COMMONLANG[15] = 15;
		UN_KEY_COMMONLANG[16] = 99;
		UN_KEY_COMMONLANG[17] = 99;
		UN_KEY_COMMONLANG[18] = 18;
		UN_KEY_COMMONLANG[19] = 19;
		UN_KEY_COMMONLANG[20] = 20;
		UN_KEY_COMMONLANG[21] = 21;
		UN_KEY_COMMONLANG[22] = 22;
		UN_KEY_COMMONLANG[23] = 23;
		UN_KEY_COMMONLANG[24] = 24;
		UN_KEY_COMMONLANG[25] = 25;
		UN_KEY_COMMONLANG[26] = 26;
		UN_KEY_COMMONLANG[27] = 27;
		UN_KEY_COMMONLANG[28] = 28;
		UN_KEY_COMMONLANG[29] = 29;
		UN_KEY_COMMONLANG[30] = 30;
		UN_KEY_COMMONLANG[31] = 31;
		UN_KEY_COMMONLANG[32] = 32;
		UN_KEY_COMMONLANG[33] = 33;
		UN_KEY_COMMONLANG[34] = 34;
		UN_KEY_COMMONLANG[35] = 35;
		UN_KEY_COMMONLANG[36] = 36;
		UN_KEY_COMMONLANG[37] = 37;
		UN_KEY_COMMONLANG[38] = 38;
		UN_KEY_COMMONLANG[39] = 39;
		UN_KEY_COMMONLANG[40] = 40;
		UN_KEY_COMMONLANG[41] = 41;
		UN_KEY_COMMONLANG[42] = 42;
		UN_KEY_COMMONLANG[43] = 43;
		UN_KEY_COMMONLANG[44] = 44;
		UN_KEY_COMMONLANG[45] = 45;
		UN_KEY_COMMONLANG[46] = 99;
		UN_KEY_COMMONLANG[47] = 99;
		UN_KEY_COMMONLANG[48] = 48;
		UN_KEY_COMMONLANG[49] = 49;
		UN_KEY_COMMONLANG[50] = 50;
		UN_KEY_COMMONLANG[51] = 51;
		UN_KEY_COMMONLANG[52] = 52;
		UN_KEY_COMMONLANG[53] = 53;
		UN_KEY_COMMONLANG[54] = 54;
		UN_KEY_COMMONLANG[55] = 55;
		UN_KEY_COMMONLANG[56] = 56;
		UN_KEY_COMMONLANG[57] = 57;	


		// Labels are written under their UN_KEY_COMMONLANG key, so repeated text such as indices 0
		// and 54, or 4 and 23, still lands under separate keys.
		USA[0]="Play";
		USA[1]="Quit";
		USA[2]="Feedback";
		USA[3]="Options";
		USA[4]="Next Episode";
		USA[5]="Language";
		USA[6]="Cancel";
		USA[7]="Save";
		USA[8]="Reset";
		USA[9]="Sound";
		USA[10]="Display";
		USA[11]="Touch Sensitivity";
		USA[12]="Music Volume";
		USA[13]="SFX Volume";
		USA[14]="Voice Volume";
		USA[15]="Run in Background";
		USA[16]="Adjust Zoom Sensitivity";
		USA[17]="Analog Controller";
		USA[18]="Light";
		USA[19]="Brightness";
		USA[20]="Contrast";
		USA[21]="Select Language";
		USA[22]="Go Back";
		USA[23]="Next Episode";
		USA[24]="Skip";
		USA[25]="Casual";
		USA[26]="Medium";
		USA[27]="Challenging";
		USA[28]="Best Time";
		USA[29]="Best Score";
		USA[30]="Clue Collected";
		USA[31]="Yes";
		USA[32]="No";
		USA[33]="Min";
		USA[34]="Sec";
		USA[35]="Score";
		USA[36]="Time";
		USA[37]="Hint";
		USA[38]="Items Left";
		USA[39]="Clue";
		USA[40]="Pause";
		USA[41]="Retry";
		USA[42]="Main Menu";
		USA[43]="Resume";
		USA[44]="Next Level";
		USA[45]="Diary Pages Collected\t";
		USA[46]="Total Time";
		USA[47]="Total Score";
		USA[48]="Best Time";
		USA[49]="Best Score";
		USA[50]="Next";
		USA[51]="Collect all 8 Diary Pages in different scenes to unlock the next episode";		
		USA[52]="Mystery Asylum â€“ Chapter 5: Mystery Town coming soon\t";
		USA[53]="Are You Sure You Want To Exit";		
		USA[54]="Play";
		USA[55]="Congratulations";
		USA[56]="Times Up";		
		USA[57]="Previous Episode";

		// Spanish[i] must be the same label as USA[i], because both are written under the key from
		// UN_KEY_COMMONLANG[i].
		Spanish[0]="Jugar";
		Spanish[1]="Salir";
		Spanish[2]="Feedback";
		Spanish[3]="Opciones";
		Spanish[4]="PrÃ³ximo Episodio";
		Spanish[5]="Idioma";
		Spanish[6]="Cancelar";
		Spanish[7]="Guardar";
		Spanish[8]="Reiniciar";
		Spanish[9]="Sonido";
		Spanish[10]="Video";
		Spanish[11]="Sensibilidad";
		Spanish[12]="Volumen MÃºsica";
		Spanish[13]="Volumen SFX";
		Spanish[14]="Volumen Voces";
		Spanish[15]="Correr en el Fondo";
		Spanish[16]="Ajustar Sensiblidad del Zoom";
		Spanish[17]="Control AnÃ¡logo";
		Spanish[18]="Luz";
		Spanish[19]="Brillo";
		Spanish[20]="Contraste";
		Spanish[21]="Seleccionar Idioma";
		Spanish[22]="Volver";
		Spanish[23]="PrÃ³ximo Episodio";
		Spanish[24]="Saltar";
		Spanish[25]="Casual";
		Spanish[26]="Medio";
		Spanish[27]="Desafiante";
		Spanish[28]="Mejor Tiempo";
		Spanish[29]="Mejor Puntaje";
		Spanish[30]="pÃ¡ginas Recogido";
		Spanish[31]="Si";
		Spanish[32]="No";
		Spanish[33]="Min";
		Spanish[34]="Sec";
		Spanish[35]="Puntaje";
		Spanish[36]="Tiempo";
		Spanish[37]="Indicio";
		Spanish[38]="Objetos Restantes";
		Spanish[39]="pÃ¡ginas";
		Spanish[40]="Pausa";
		Spanish[41]="Volver a Intentar";
		Spanish[42]="Menu Principal";
		Spanish[43]="Reanudar";
		Spanish[44]="P'roximo Nivel";
		Spanish[45]="pÃ¡ginas Recogido";
		Spanish[46]="Tiempo Total";
		Spanish[47]="Puntaje Total";
		Spanish[48]="Mejor Tiempo";
		Spanish[49]="Mejor Puntaje";
		Spanish[50]="P'roximo";
		Spanish[51]="Recoger los  carta escondidas  en las diferentes escenas para desbloquear el prÃ³ximo episÃ³dio";				
		Spanish[52]="Aventuras asilo â€“ Cap\u00C3\u00ADtulo 5: PrÃ³ximamente cidade Misteriosas";
		Spanish[53]="Salida";
		Spanish[54]="Jugar";
		Spanish[55]="Enhorabuena";
		Spanish[56]="Se acabÃ³ el tiempo";		
		Spanish[57]="Anterior Episodio";

		// Same index rule as the other label arrays. These are written when
		// AppCount.LanguageSelected is 3.
		Portuguese[0]="Jogar";
		Portuguese[1]="Abandonar";
		Portuguese[2]="Comentarios";
		Portuguese[3]="OpÃ§Ãµes";
		Portuguese[4]="PrÃ³ximo EpisÃ³dio";
		Portuguese[5]="L\u00C3\u00ADnguas";
		Portuguese[6]="Cancelar";
		Portuguese[7]="Guardar";
		Portuguese[8]="Reinicializar";
		Portuguese[9]="Som";
		Portuguese[10]="Video";
		Portuguese[11]="Sensibilidade";
		Portuguese[12]="Volumen MÃºsica";
		Portuguese[13]="Volumen SFX";
		Portuguese[14]="Volumen Voces";
		Portuguese[15]="Executar em Segundo Plano";
		Portuguese[16]="Ajustar Sensiblidad del Zoom";
		Portuguese[17]="Control AnÃ¡logo";
		Portuguese[18]="ExposiÃ§Ã£o";
		Portuguese[19]="Brilho";
		Portuguese[20]="Contraste";
		Portuguese[21]="Escolha o Idioma";
		Portuguese[22]="Voltar";
		Portuguese[23]="PrÃ³ximo EpisÃ³dio";
		Portuguese[24]="Saltar";
		Portuguese[25]="Casual";
		Portuguese[26]="Medio";
		Portuguese[27]="Desafiante";
		Portuguese[28]="Melhor Tempo";
		Portuguese[29]="Melhor PontuaÃ§Ã£o";
		Portuguese[30]="pÃ¡ginas Colectado";
		Portuguese[31]="Sim";
		Portuguese[32]="Ã‘ao";
		Portuguese[33]="Min";
		Portuguese[34]="Sec";
		Portuguese[35]="PontuaÃ§Ã£o";
		Portuguese[36]="Tempo";
		Portuguese[37]="SugestÃ£o";
		Portuguese[38]="Restantes";
		Portuguese[39]="pÃ¡ginas";
		Portuguese[40]="Pausa";
		Portuguese[41]="Tentar Novamente";
		Portuguese[42]="Menu Principal";
		Portuguese[43]="Reanudar";
		Portuguese[44]="PrÃ³ximo N\u00C3\u00ADvel";
		Portuguese[45]="pÃ¡ginas Recolectado";
		Portuguese[46]="Tempo Total";
		Portuguese[47]="PontuaÃ§Ã£o Total";
		Portuguese[48]="Melhor Tiempo";
		Portuguese[49]="Melhor PontuaÃ§Ã£o";
		Portuguese[50]="PrÃ³ximo";
		Portuguese[51]="Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o prÃ³ximo episÃ³dio";				
		Portuguese[52]="Aventuras asilo â€“ Cap\u00C3\u00ADtulo 5: PrÃ³ximamente cidade Misteriosas";
		Portuguese[53]="Sa\u00C3\u00ADda";
		Portuguese[54]="Jogar";
		Portuguese[55]="ParabÃ©ns";
		Portuguese[56]="Tiempo Esgotado";		
		Portuguese[57]="Anterior EpisÃ³dio";

		// Each block counts up from 0. For example, rows 9 to 12 belong to scene key 12 and get 0,
		// 1, 2, 3, and rows 26 to 33 get 0 to 7 under scene key 5.
		UN_KEY[0]=0;
		UN_KEY[1]=1;
		UN_KEY[2]=2;
		UN_KEY[3]=0;
		UN_KEY[4]=1;
		UN_KEY[5]=2;
		UN_KEY[6]=0;
		UN_KEY[7]=1;
		UN_KEY[8]=2;
		UN_KEY[9]=0;
		UN_KEY[10]=1;
		UN_KEY[11]=2;
		UN_KEY[12]=3;
		UN_KEY[13]=0;
		UN_KEY[14]=1;
		UN_KEY[15]=2;
		UN_KEY[16]=0;
		UN_KEY[17]=1;
		UN_KEY[18]=2;
		UN_KEY[19]=3;
		UN_KEY[20]=0;
		UN_KEY[21]=1;
		UN_KEY[22]=2;
		UN_KEY[23]=0;
		UN_KEY[24]=1;
		UN_KEY[25]=2;
		UN_KEY[26]=0;
		UN_KEY[27]=1;
		UN_KEY[28]=2;
		UN_KEY[29]=3;
		UN_KEY[30]=4;
		UN_KEY[31]=5;
		UN_KEY[32]=6;
		UN_KEY[33]=7;
		UN_KEY[34]=0;
		UN_KEY[35]=1;
		UN_KEY[36]=2;
		UN_KEY[37]=3;
		UN_KEY[38]=4;
		UN_KEY[39]=5;
		UN_KEY[40]=6;
		UN_KEY[41]=0;
		UN_KEY[42]=1;
		UN_KEY[43]=2;
		UN_KEY[44]=3;
		UN_KEY[45]=4;
		UN_KEY[46]=5;
		UN_KEY[47]=6;
		UN_KEY[48]=0;
		UN_KEY[49]=1;
		UN_KEY[50]=2;
		UN_KEY[51]=0;
		UN_KEY[52]=1;
		UN_KEY[53]=2;
		UN_KEY[54]=3;
		UN_KEY[55]=4;
		UN_KEY[56]=5;
		UN_KEY[57]=6;
		UN_KEY[58]=0;
		UN_KEY[59]=1;
		UN_KEY[60]=0;
		UN_KEY[61]=1;
		UN_KEY[62]=2;
		UN_KEY[63]=0;
		UN_KEY[64]=1;
		UN_KEY[65]=2;
		UN_KEY[66]=3;
		UN_KEY[67]=4;
		UN_KEY[68]=5;
		UN_KEY[69]=6;
		UN_KEY[70]=7;
		UN_KEY[71]=8;		

		// Values 1, 2 and 3 are used. Row 27 has scene key 5 and UN_KEY 1, so Update stores 2
		// under "5CharGet1".
		Character[0]=1;
		Character[1]=1;
		Character[2]=1;
		Character[3]=1;			
		Character[4]=1;
		Character[5]=1;
		Character[6]=1;
		Character[7]=1;
		Character[8]=1;
		Character[9]=1;
		Character[10]=1;
		Character[11]=1;
		Character[12]=1;		
		Character[13]=1;
		Character[14]=1;
		Character[15]=1;	
		Character[16]=1;
		Character[17]=1;
		Character[18]=1;
		Character[19]=1;
		Character[20]=1;
		Character[21]=1;
		Character[22]=1;
		Character[23]=1;
		Character[24]=1;
		Character[25]=1;
		Character[26]=1;
		Character[27]=2;		
		Character[28]=1;
		Character[29]=2;
		Character[30]=1;	
		Character[31]=2;
		Character[32]=1;
		Character[33]=2;
		Character[34]=1;
		Character[35]=2;
		Character[36]=1;
		Character[37]=2;
		Character[38]=1;
		Character[39]=2;
		Character[40]=1;		
		Character[41]=1;
		Character[42]=3;
		Character[43]=1;
		Character[44]=3;			
		Character[45]=1;
		Character[46]=3;
		Character[47]=1;		
		Character[48]=1;
		Character[49]=1;
		Character[50]=1;
		Character[51]=1;		
		Character[52]=3;
		Character[53]=3;
		Character[54]=1;
		Character[55]=3;
		Character[56]=1;
		Character[57]=3;
		Character[58]=1;
		Character[59]=1;
		Character[60]=1;
		Character[61]=1;
		Character[62]=1;
		Character[63]=1;
		Character[64]=1;
		Character[65]=1;
		Character[66]=1;
		Character[67]=3;
		Character[68]=1;
		Character[69]=3;
		Character[70]=1;	
		Character[71]=1;

		// Scene 1
		SceenKey[0]=1;
		// Blocks use keys 1 to 8 and 11 to 18 in alternating order. Concatenation puts the number
		// first, so this row's text goes to "1DialogGet1".
		SceenKey[1]=1;
		SceenKey[2]=1;	
		// Scene 2
		SceenKey[3]=11;			
		SceenKey[4]=11;
		SceenKey[5]=11;
		// Scene 3
		SceenKey[6]=2;
		SceenKey[7]=2;
		SceenKey[8]=2;		
		// Scene 4		
		SceenKey[9]=12;
		SceenKey[10]=12;
		SceenKey[11]=12;
		SceenKey[12]=12;		
		// Scene 5		
		SceenKey[13]=3;
		SceenKey[14]=3;
		SceenKey[15]=3;		
		// Scene 6		
		SceenKey[16]=13;
		SceenKey[17]=13;
		SceenKey[18]=13;
		SceenKey[19]=13;
		// Scene 7
		SceenKey[20]=4;
		SceenKey[21]=4;
		SceenKey[22]=4;				
		// Scene 8
		SceenKey[23]=14;
		SceenKey[24]=14;
		SceenKey[25]=14;		
		// Scene 9
		SceenKey[26]=5;
		SceenKey[27]=5;
		SceenKey[28]=5;
		SceenKey[29]=5;		
		SceenKey[30]=5;
		SceenKey[31]=5;
		SceenKey[32]=5;
		SceenKey[33]=5;	
		// Scene 10
		SceenKey[34]=15;
		SceenKey[35]=15;
		SceenKey[36]=15;
		SceenKey[37]=15;		
		SceenKey[38]=15;
		SceenKey[39]=15;
		SceenKey[40]=15;
		// Scene 11
		SceenKey[41]=6;
		SceenKey[42]=6;
		SceenKey[43]=6;
		SceenKey[44]=6;		
		SceenKey[45]=6;
		SceenKey[46]=6;
		SceenKey[47]=6;
		// Scene 12
		SceenKey[48]=16;
		SceenKey[49]=16;		
		SceenKey[50]=16;
		// Scene 13
		SceenKey[51]=7;
		SceenKey[52]=7;
		SceenKey[53]=7;
		SceenKey[54]=7;		
		SceenKey[55]=7;
		SceenKey[56]=7;
		SceenKey[57]=7;
		// Scene 14
		SceenKey[58]=17;
		SceenKey[59]=17;	
		// Scene 15
		SceenKey[60]=8;
		SceenKey[61]=8;
		SceenKey[62]=8;
		// Scene 16
		SceenKey[63]=18;		
		SceenKey[64]=18;
		SceenKey[65]=18;
		SceenKey[66]=18;
		SceenKey[67]=18;				
		SceenKey[68]=18;
		SceenKey[69]=18;
		SceenKey[70]=18;
		SceenKey[71]=18;		
// ------------------------------	
		USA_Dialogs[0]="It looks like Miss Elizabeth was coming back from her morning walk.\t  ";
		USA_Dialogs[1]="The murderer did not seem to be an experienced shooter.      ";
		USA_Dialogs[2]="There are three bullet wounds near her heart. \t  ";
		USA_Dialogs[3]="The ring that I found near Miss Elizabeth`s body has no dirt over it. \t  ";
		USA_Dialogs[4]="It looks like a woman`s ring.  \t  ";
		USA_Dialogs[5]="Both of the neighbors who heard the gunshots were not able to get a glimpse of the murderer.     ";
		USA_Dialogs[6]="There is no sign of disturbance in the living room. \t  ";
		USA_Dialogs[7]="The cards and money are still in Miss Elizabeth`s purse.      ";
		USA_Dialogs[8]="Let`s still have a look around.     ";
		USA_Dialogs[9]="I found a picture of Miss Elizabeth with Dan Grey in the living room.\t  ";
		USA_Dialogs[10]="Dan Grey is the owner of the law firm she was working in.\t  ";
		USA_Dialogs[11]="Both of them have always denied having any relationships.   \t";
		USA_Dialogs[12]="But the picture tells a completely different story!!   \t";
		USA_Dialogs[13]="Maybe there`s something more in her room.   \t";
		USA_Dialogs[14]="Her cell phone is on the bedside table.    \t";
		USA_Dialogs[15]="I better check it.   \t";
		USA_Dialogs[16]="Mr. Grey and Miss Elizabeth certainly were in a relationship.   \t  ";
		USA_Dialogs[17]="Their texts confirm it.   \t";
		USA_Dialogs[18]="Why is Mr. Grey saying in one of the texts that he would choose her?   \t";
		USA_Dialogs[19]="What are they talking about?   \t";
		USA_Dialogs[20]="I still have no lead or any motive for the killer.        ";
		USA_Dialogs[21]="Maybe I`ll stumble upon something useful in her workplace.   \t";
		USA_Dialogs[22]="The whole desk is full of papers.   \t";
		USA_Dialogs[23]="From the memo that I found on Miss Elizabeth`s table, it looks like that both Miss Elizabeth and Miss Sandra were competitors.   \t";
		USA_Dialogs[24]="Whoever would have done better this month would have taken the position of the head lawyer.   \t";
		USA_Dialogs[25]="Let`s confirm it from the owner himself.   \t";
		USA_Dialogs[26]="Hello Mr. Prescott. I am Lieutenant Ray Bennet.    \t";
		USA_Dialogs[27]="Hello detective. How are you?   \t";
		USA_Dialogs[28]="I am good Mr. Prescott. What kind of relationship did you have with Miss Elizabeth?        ";
		USA_Dialogs[29]="Something tells me that you know everything. Well, yes, we did have a relationship.    ";
		USA_Dialogs[30]="Who were you going to choose for the position of head lawyer?       ";
		USA_Dialogs[31]="Of course, Miss Sandra. She has two years more experience than Elizabeth.      ";
		USA_Dialogs[32]="You don`t mind me looking around, right?       ";
		USA_Dialogs[33]="Sure, detective.\t    ";
		USA_Dialogs[34]="Mr. Prescott the paper that I found in your dustbin tells me that you were going to choose Elizabeth as the head lawyer.\t   ";
		USA_Dialogs[35]="Ehh..you got me detective.  That`s right. Alas! If only she was alive.     \t";
		USA_Dialogs[36]="What sort of relationship did Miss Elizabeth and Sandra had?       ";
		USA_Dialogs[37]="They were no friends. There was professional rivalry but nothing special.   \t";
		USA_Dialogs[38]="What could have been Miss Sandra`s reaction in case Miss Elizabeth was made the head lawyer?   \t";
		USA_Dialogs[39]="She would have been pretty angry, for sure. Elizabeth was Sandra`s junior in Harvard so she would have barely tolerated it.   \t";
		USA_Dialogs[40]="Thank you, Mr. Prescott for your time.   \t";
		USA_Dialogs[41]="Hello Miss Sandra. I am Lieutenant Ray Bennet. How are you?   \t";
		USA_Dialogs[42]="I am good, detective.   \t";
		USA_Dialogs[43]="What sort of relationship did you have with Miss Elizabeth?   \t";
		USA_Dialogs[44]="We were merely colleagues. Both of us were competitive so it was nice working along-with her.   \t";
		USA_Dialogs[45]="Did she have any enemies?   \t";
		USA_Dialogs[46]="Not that I know of detective. We were not close.    \t";
		USA_Dialogs[47]="Thank you, Miss Sandra.   \t";
		USA_Dialogs[48]="Because of Miss Elizabeth`s death, Miss Sandra has no competitor left.   \t";
		USA_Dialogs[49]="According to the official papers on her desk, she is the head lawyer now.   \t";
		USA_Dialogs[50]="Hmm!! Let`s look around her home to dig more information.   \t";
		USA_Dialogs[51]="Hello Miss Sandra. Sorry to disturb you at this hour.   \t";
		USA_Dialogs[52]="That is okay detective. I am just getting ready for a party so I called you in my room.   \t";
		USA_Dialogs[53]="Have you found the killer?   \t";
		USA_Dialogs[54]="No, Miss Sandra, not yet. Where were you yesterday around 5 AM?   \t";
		USA_Dialogs[55]="I..I was sleeping in my bed, detective.   \t";
		USA_Dialogs[56]="You are running late for the party. Thank you for your kindness, Miss Elizabeth.   \t";
		USA_Dialogs[57]="Bye, detective.   \t";
		USA_Dialogs[58]="The ring that I found near Miss Elizabeth`s home is identical to Miss Sandra`s.   \t";
		USA_Dialogs[59]="Miss Sandra did kill Miss Elizabeth after all.   \t";
		USA_Dialogs[60]="Such a beautiful garden Miss Sandra has.   \t";
		USA_Dialogs[61]="This part of the garden seems like it has been digged recently.   \t";
		USA_Dialogs[62]="Let`s see.    \t";
		USA_Dialogs[63]="I found a pistol in one of the far off corners of Miss Sandra`s garden.   \t";
		USA_Dialogs[64]="I am sure she killed Miss Elizabeth with this very pistol.   \t";
		USA_Dialogs[65]=" I just need to send it to the lab to check if it matches the bullet found in Miss Elizabeth`s body.  \t";
		USA_Dialogs[66]="Miss Sandra Watson, you are under arrest for the murder of Miss Elizabeth.   \t";
		USA_Dialogs[67]="There is no proof.   \t";
		USA_Dialogs[68]="I found the pistol buried in your garden. The specifications match to the bullet found in her body.   \t";
		USA_Dialogs[69]="She did not deserve to be promoted. I did!! Just because she had an affair with the owner does not mean she can get promotion too!!   \t";
		USA_Dialogs[70]="You used the wrong way to convey your message.   \t";
		USA_Dialogs[71]="Officers, please arrest Miss Sandra.   \t";

		// Each count equals the number of rows carrying that scene key. For example,
		// GetTotalDialog5 is 8 for rows 26 to 33, and GetTotalDialog18 is 9 for rows 63 to 71.
		// Adding or removing a dialogue row means changing this count and renumbering UN_KEY in
		// that block. These values are rewritten on every Start, replacing whatever was stored.
		PlayerPrefs.SetInt("GetTotalDialog1",3);
		PlayerPrefs.SetInt("GetTotalDialog2",3);
		PlayerPrefs.SetInt("GetTotalDialog3",3);
		PlayerPrefs.SetInt("GetTotalDialog4",3);
		PlayerPrefs.SetInt("GetTotalDialog5",8);
		PlayerPrefs.SetInt("GetTotalDialog6",7);
		PlayerPrefs.SetInt("GetTotalDialog7",7);
		PlayerPrefs.SetInt("GetTotalDialog8",3);
		PlayerPrefs.SetInt("GetTotalDialog11",3);
		PlayerPrefs.SetInt("GetTotalDialog12",4);
		PlayerPrefs.SetInt("GetTotalDialog13",4);
		PlayerPrefs.SetInt("GetTotalDialog14",3);
		PlayerPrefs.SetInt("GetTotalDialog15",7);
		PlayerPrefs.SetInt("GetTotalDialog16",3);
		PlayerPrefs.SetInt("GetTotalDialog17",2);
		PlayerPrefs.SetInt("GetTotalDialog18",9);				
		
		// PlayerPrefs.GetInt returns 0 for a missing key. While GLC is 0 or absent, language 1 is
		// forced and saved whatever was chosen before; this file never writes GLC.
		if(PlayerPrefs.GetInt("GLC")==0) {
			AppCount.LanguageSelected=1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}
		else if(PlayerPrefs.GetInt("SelectedLanuuage")==0) {
			AppCount.LanguageSelected=1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
		}
		else {
		// The stored value is used as is, even if it is outside 1 to 3.
		AppCount.LanguageSelected=PlayerPrefs.GetInt("SelectedLanuuage");
		}
		// Without this flag Update writes nothing, so labels and dialogue would not reach
		// PlayerPrefs on startup.
		AppCount.LanguageChanged=true;
	}
	
	/// <summary>
	/// Polls the flag every frame. A whole language is written within a single frame and the flag
	/// is then cleared, so any later change of AppCount.LanguageSelected plus the flag causes a
	/// full rewrite.
	/// </summary>
	void Update () {
		if(AppCount.LanguageChanged) {
			// A value other than 1, 2 or 3 matches no case. No keys are written, but the value is
			// still saved and the flag cleared below.
			switch(AppCount.LanguageSelected) {
			case 1:
				// The loop length comes from UN_KEY_COMMONLANG, which has one entry per label. The label
				// arrays must therefore be at least that long.
				for(int i=0;i<UN_KEY_COMMONLANG.Length;i++)
				{
						PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(),USA[i]);
						UpdateLanguageComplete[i]=true;	
				}
				// Runs over all IndexSize rows. For example, row 3 has scene key 11 and UN_KEY 0,
				// so it writes USA_Dialogs[3] to "11DialogGet0" and Character[3], which is 1, to
				// "11CharGet0".
				for(int i=0;i<UN_KEY.Length;i++)
				{
					PlayerPrefs.SetString(SceenKey[i] + "DialogGet" + UN_KEY[i],USA_Dialogs[i]);
					PlayerPrefs.SetInt(SceenKey[i] + "CharGet" + UN_KEY[i],Character[i]);
                    // Only the English path logs, two lines per row each time the language is
                    // applied.
                    print("Key = " + SceenKey[i] + "DialogGet" + UN_KEY[i]);
                    print("Char = " + SceenKey[i] + "CharGet" + UN_KEY[i] + " <> Rate = " + Character[i]);
				}
				break;
			case 2:
				// Same label keys as English, with the Spanish text at each index.
				for(int i=0;i<UN_KEY_COMMONLANG.Length;i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(),Spanish[i]);
						UpdateLanguageComplete[i]=true;
				}
				for(int i=0;i<UN_KEY.Length;i++)
				{
					// Scene-qualified keys, as in English. Spanish_Dialogs and Portuguese_Dialogs
					// hold no lines yet, so a line with no translation is saved in English.
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i],CH_TEM[i].ToString());
					PlayerPrefs.SetString(SceenKey[i] + "DialogGet" + UN_KEY[i],Spanish_Dialogs[i] ?? USA_Dialogs[i]);
					PlayerPrefs.SetInt(SceenKey[i] + "CharGet" + UN_KEY[i],Character[i]);
				}
				break;
			case 3:
				for(int i=0;i<UN_KEY_COMMONLANG.Length;i++)
				{
						PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i].ToString(),Portuguese[i]);
						UpdateLanguageComplete[i]=true;
				}
				for(int i=0;i<UN_KEY.Length;i++)
				{
					// The Dialogterm key carries no scene prefix, so rows from different scenes
					// with the same UN_KEY share one key and the last such row wins. For example,
					// rows 0, 3 and 6 all write "Dialogterm0".
					PlayerPrefs.SetString("Dialogterm"+UN_KEY[i],CH_TEM[i].ToString());
					PlayerPrefs.SetString(SceenKey[i] + "DialogGet" + UN_KEY[i],Portuguese_Dialogs[i] ?? USA_Dialogs[i]);
					PlayerPrefs.SetInt(SceenKey[i] + "CharGet" + UN_KEY[i],Character[i]);
				}
				break;
			}
			// Saved after the writes so the next Start's else branch restores this choice.
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			AppCount.LanguageChanged=false;
		}
	}
}
