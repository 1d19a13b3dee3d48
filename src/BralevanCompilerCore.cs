/*
 * Compiles a line-based device-control script held in text into a byte program. Compile appends a
 * closing end token, clears the byte buffer and pc, then runs firstview and, only if that
 * succeeds, secondview over the same text. It accepts the result only if both passes leave pc
 * equal and no larger than 990. nexttoken splits the text at a cursor passed by reference,
 * tokentype classifies each token, and getint turns constants and operators into numeric codes.
 * errormessage adds reports to errorMessage and counts them, and callers read the outcome through
 * the properties after Compile returns.
 */
using System;
namespace Quasara
{
	internal partial class BralevanCompilerCore:frmEditor
	{
		 private string errorMessage;
		 public int temp1;
		 /// <summary>
		 /// Shared read position in text that errormessage advances while skipping a line; Compile
		 /// resets it to 0 before each run.
		 /// </summary>
		 private int inputpc=0;
		 struct labtab {
			 public int lp ;         	/* look up pc */
			 public string label ;   /* label string */
			 public int line ;       /* label at line number */
			 public int oldline;
			 public string s;
			 public int addres;
       };
		struct gdata{
			public int prog; /* program counter */
			public int cline ; /* current c line number */
			public int dest ; /* gdata destination */
			public int lnum ; /* label number at lab_now */
			public int num ; /* label number at lab_tab */
		};

		struct ifdata{
			public int prog ; /* if program counter */
			public int duo ;  /* duo = 1 : if end (else end)
						                 duo = -1: for end
						                 duo = 0 : no nested if
						                 duo = -2: error*/
		};

		 private labtab[] tab;
		 /// <summary>
		 /// 8000-byte output buffer, fully zeroed by Compile before each run.
		 /// </summary>
		 private byte[] program;

		 /// <summary>
		 /// Hold the four optional constructor arguments, each 0 when omitted.
		 /// </summary>
		 public int t1=0,t2=0,t3=0,t4=0;
		 private int error=0;
		 private int pc=0;
		 /// <summary>
		 /// Incremented by errormessage and by each failure Compile reports itself; exposed as
		 /// LineCount.
		 /// </summary>
		 private int endlinecount;
		 private int tab_index;
		 /// <summary>
		 /// testpc keeps pc after the first pass and testpc1 after the second, so they can be
		 /// compared and inspected afterwards.
		 /// </summary>
		 public int testpc=0,testpc1=0;

		 /// <summary>
		 /// Compile appends to text itself, so each call on the same instance grows it by another
		 /// end token.
		 /// </summary>
		 public BralevanCompilerCore(string code, int pa1=0,int pa2=0,int pa3=0,int pa4=0)
		 {
			 text=code;
			 t1=pa1;t2=pa2;t3=pa3;t4=pa4;
			 errorMessage="";
			 program=new byte[8000];
			 tab=new labtab[300];
		 }

		 public string ErrorMessage
		 {
			 get
			 {
				 return errorMessage;
			 }
		 }
		 /// <summary>
		 /// Returns the buffer itself, an array reference, so changes made by the caller alter the
		 /// compiler's copy.
		 /// </summary>
		 public byte[] BinaryProgram
		 {
			 get
			 {
				 return program;
			 }
		 }
		 public int ErrorCount
		 {
			 get
			 {
				 return error;
			 }
		 }
		 public int LineCount
		 {
			 get
			 {
				 return endlinecount;
			 }
		 }
		 /// <summary>
		 /// After a successful Compile this is the final pc, which Compile requires to be at most
		 /// 990.
		 /// </summary>
		 public int PC
		 {
			 get
			 {
				 return pc;
			 }

		 }

		 public bool Compile()
		 {
		 int a;
		 // Guarantees the token stream ends in an end token: "motor 1" becomes "motor 1\rend", so
		 // nexttoken yields endln then end, while empty text becomes just "end".
		 if(text.Length>0 && text[text.Length-1]!='\r')
		   text=text+"\rend";
		 else
		   text=text+"end";
		 inputpc=0;
		 pc=0;
		 for(a=0;a<program.Length;a++)
		   program[a]=0;
		 try
		 {
		 if(firstview(this.text))
		 {
            this.testpc=this.pc;

			if(this.secondview(text))
		    {
               this.testpc1=this.pc;
               // Both passes must finish at the same pc; for example 40 after firstview but 42
               // after secondview is rejected. This path and the length check raise endlinecount
               // but not ErrorCount.
               if(this.testpc!=this.pc)
               {
               endlinecount++;
               errorMessage+= "program counter error.\n";
		       return false;
               }
			   // A final pc of 990 is accepted, 991 is rejected.
			   if(this.pc>990)
			   {
			 	endlinecount++;
			 	errorMessage+="program is too long.\n";
				 return false;
			  }
			  else
				return true;
		   }
		 }
		 }
		 // getint's Convert.ToInt32 throws on a digit run too large for Int32.
		 catch(OverflowException)
		 {
		   endlinecount++;
		   errorMessage+="number is too large.\n";
		 }
		 return false;
		 }

		 /// <summary>
		 /// Word constants are compared case-insensitively and symbols exactly. Several words share
		 /// a code (up, cw, right, on and green all give 1), and any token not listed yields 0, the
		 /// same as stop or off.
		 /// </summary>
		 static private int getint(string s)
		 {
			 // An empty string passes isnum, and a digit run too large for Int32 reaches
			 // Convert.ToInt32 as it stands; Compile reports its OverflowException.
			 if(isnum(s))
				 return Convert.ToInt32(s);
			 if (string.Compare(s,"up",true)==0)
				 return 1;
			 if (string.Compare(s,"down",true)==0)
				 return 2;
			 if (string.Compare(s,"stop",true)==0)
				 return 0;
			 if (string.Compare(s,"cw",true)==0)
				 return 1;
			 if (string.Compare(s,"ccw",true)==0)
				 return 2;
			 if (string.Compare(s,"right",true)==0)
				 return 1;
			 if (string.Compare(s,"left",true)==0)
				 return 2;
			 if (string.Compare(s,"on",true)==0)
				 return 1;
			 if (string.Compare(s,"off",true)==0)
				 return 0;
			 if (string.Compare(s,"yellow",true)==0)
				 return 0;
			 if (string.Compare(s,"green",true)==0)
				 return 1;
			 if (string.Compare(s,"red",true)==0)
				 return 2;
			 if (string.Compare(s,"forward",true)==0)
				 return 0;
			 if (string.Compare(s,"backward",true)==0)
				 return 1;
			 if (string.Compare(s,"turnright",true)==0)
				 return 2;
			 if (string.Compare(s,"turnleft",true)==0)
				 return 3;
			 if (string.Compare(s,"in",true)==0)
				 return 0;
			 if (string.Compare(s,"out",true)==0)
				 return 1;
			 if (string.Compare(s,"analog",true)==0)
				 return 2;
			 if (string.Compare(s,"pulse",true)==0)
				 return 12;
			 // Relational codes run from 0 to 5: > 0, < 1, == 2, != or <> 3, >= or => 4, <= or =<
			 // 5; the forms with = first map like their mirror forms.
			 if (s=="==")
				 return 2;//EQUAL                 //relOP
			 if (s=="!=")
				 return 3;//NOTEQUAL
			 if (s=="<>")
				 return 3;//NOTEQUAL
			 if (s=="<")
				 return 1;//LESS                  //relOP
			 if (s=="<=")
				 return 5;//LESSEQUAL
			 if (s=="=<")
				 return 5;
			 if (s==">")
				 return 0;//GREATER               // relOP
			 if (s==">=")
				 return 4;//GREATEREQUAL
			 if (s=="=>")
				 return 4;
			 // Arithmetic and bit operators, including ++ and --, map to codes from 185 to 200; !,
			 // parentheses and = are not listed and fall through to 0.
			 if (s=="+")
				 return 185;                 //mulOP
			 if (s=="-")
				 return 186;
			 if (s=="/")
				 return 199;
			 if (s=="*")
				 return 198;                 //mulOP
			 if (s=="&")
				 return 187;
			 if (s=="|")
				 return 188;
			 if (s=="^")
				 return 190;
			 if(s=="++")
				 return 194;
			 if(s=="--")
				 return 200;
			 return 0;
		 }

		 /// <summary>
		 /// Each call raises error and endlinecount by one; ctoken picks the report format and
		 /// whether the rest of the current line is skipped.
		 /// </summary>
		 private void errormessage(string ctoken,string ccommand,string messagein,int param)
		 {

			 error++;
			 string errorstring;
			 // A ctoken of " " appends the message alone, with no line number, parameter or
			 // command.
			 if (ctoken==" ")
			 {
				 endlinecount++;
				 errorMessage=errorMessage+messagein+"\r\n";
				 return;
			 }
			 // endln means the line end was already read, so the report uses the freshly
			 // incremented endlinecount.
			 if (ctoken=="endln")
			 {
				 endlinecount++;
				 errorstring= string.Format("error line:{0}  param={1} command={2}",endlinecount,param,ccommand);
				 errorMessage=errorMessage+errorstring+"  "+messagein+"\r\n";
				 return;
			 }
			 // Any other ctoken discards tokens until endln or end. The loop ends even on the last
			 // line, because Compile appended an end and nexttoken also returns end at the end of
			 // text.
			 do
			 {
				 ctoken=nexttoken(text,ref inputpc);
			 }while((tokentype(ctoken)!='e')&&(tokentype(ctoken)!='x'));
			 endlinecount++;
			  // endlinecount has just counted the skipped line end, so the report shows
			  // endlinecount-1.
			  errorstring= string.Format("error line:{0}  param={1} command={2}",endlinecount-1,param,ccommand);
			  errorMessage=errorMessage+errorstring+"  "+messagein+"\r\n";

		 }

		 /// <summary>
		 /// Returns 'c' for a command keyword, 'x' for end, 'e' for endln, 'i' for an integer
		 /// constant word or digit string, 'o' for an operator, 'r' for r and 'u' otherwise. Words
		 /// are matched case-insensitively.
		 /// </summary>
		 static char tokentype(string s)
		 {

			 if (string.Compare(s,"7line",true)==0)
				 return 'c';
			 if (string.Compare(s,"waitmin",true)==0)
				 return 'c';
			 if (string.Compare(s,"leg",true)==0)
				 return 'c';
			 if (string.Compare(s,"waitsecond",true)==0)
				 return 'c';
			 if (string.Compare(s,"device",true)==0)
				 return 'c';
			 if (string.Compare(s,"4line",true)==0)
				 return 'c';
			 if (string.Compare(s,"2servo",true)==0)
				 return 'c';
			 if (string.Compare(s,"far",true)==0)
				 return 'c';
			 if (string.Compare(s,"7seg",true)==0)
				 return 'c';
			 if (string.Compare(s,"gas",true)==0)
				 return 'c';
			 if (string.Compare(s,"laser",true)==0)
				 return 'c';
			 if (string.Compare(s,"temp",true)==0)
				 return 'c';
			 if (string.Compare(s,"extra",true)==0)
				 return 'c';
			 if (string.Compare(s,"fire",true)==0)
				 return 'c';
			 if (string.Compare(s,"robot",true)==0)
				 return 'c';
			 if (string.Compare(s,"if",true)==0)
				 return 'c';
			 if (string.Compare(s,"if7line",true)==0)
				 return 'c';
			 if (string.Compare(s,"iftemp",true)==0)
				 return 'c';
			 if (string.Compare(s,"ifgas",true)==0)
				 return 'c';
			 if (string.Compare(s,"iflaser",true)==0)
				 return 'c';
			 if (string.Compare(s,"ifextra",true)==0)
				 return 'c';
			 if (string.Compare(s,"if4line",true)==0)
				 return 'c';
			 if (string.Compare(s,"if4light",true)==0)
				 return 'c';
			 if (string.Compare(s,"iftouch",true)==0)
				 return 'c';
			 if (string.Compare(s,"ifclap",true)==0)
				 return 'c';
			 if (string.Compare(s,"iffar",true)==0)
				 return 'c';
			 if (string.Compare(s,"iffire",true)==0)
				 return 'c';
			 if (string.Compare(s,"servo",true)==0)
				 return 'c';
			 if (string.Compare(s,"ifmagnet",true)==0)
				 return 'c';
			 if (string.Compare(s,"ifinput",true)==0)
				 return 'c';
			 if (string.Compare(s,"ifsensor",true)==0)
				 return 'c';
			 if (string.Compare(s,"endif",true)==0)
				 return 'c';
			 if (string.Compare(s,"motor",true)==0)
				 return 'c';
			 if (string.Compare(s,"emotor",true)==0)
				 return 'c';
			 if (string.Compare(s,"led",true)==0)
				 return 'c';
			 if (string.Compare(s,"goto",true)==0)
				 return 'c';
			 if (string.Compare(s,"for",true)==0)
				 return 'c';
			 if (string.Compare(s,"next",true)==0)
				 return 'c';
			 if (string.Compare(s,"wait",true)==0)
				 return 'c';
			 if (string.Compare(s,"then",true)==0)
				 return 'c';
			 if (string.Compare(s,"else",true)==0)
				 return 'c';
			 if (string.Compare(s,"def",true)==0)
				 return 'c';
			  if (string.Compare(s,"end",true)==0)
				 return 'x';
			 if (string.Compare(s,"endln",true)==0)
				 return 'e';
			 if (string.Compare(s,"up",true)==0) //IntegerConst
				 return 'i';
			 if (string.Compare(s,"down",true)==0)
				 return 'i';
			 if (string.Compare(s,"stop",true)==0)
				 return 'i';
			 if (string.Compare(s,"cw",true)==0)
				 return 'i';
			 if (string.Compare(s,"ccw",true)==0)
				 return 'i';
			 // immediate is classed as a constant here but has no getint entry, so its code is 0.
			 if (string.Compare(s,"immediate",true)==0)
				 return 'i';
			 if (string.Compare(s,"pulse",true)==0)
				 return 'i';
			 if (string.Compare(s,"right",true)==0)
				 return 'i';
			 if (string.Compare(s,"left",true)==0)
				 return 'i';
			 if (string.Compare(s,"on",true)==0)
				 return 'i';
			 if (string.Compare(s,"off",true)==0)
				 return 'i';
			 if (string.Compare(s,"yellow",true)==0)
				 return 'i';
			 if (string.Compare(s,"green",true)==0)
				 return 'i';
			 if (string.Compare(s,"red",true)==0)
				 return 'i';
			 if (string.Compare(s,"forward",true)==0)
				 return 'i';
			 if (string.Compare(s,"backward",true)==0)
				 return 'i';
			 if (string.Compare(s,"turnright",true)==0)
				 return 'i';
			 if (string.Compare(s,"turnleft",true)==0)
				 return 'i';
			 if (string.Compare(s,"+",true)==0)
				 return 'o';//operator
			 if (string.Compare(s,"++",true)==0)
				 return 'o';
			 if (string.Compare(s,"-",true)==0)
				 return 'o';
			 if (string.Compare(s,"--",true)==0)
				 return 'o';
			 if (string.Compare(s,"/",true)==0)
				 return 'o';
			 if (string.Compare(s,"*",true)==0)
				 return 'o';
			 if (string.Compare(s,"^",true)==0)
				 return 'o';
			 if (string.Compare(s,"&",true)==0)
				 return 'o';
			 if (string.Compare(s,"|",true)==0)
				 return 'o';
			 // !, parentheses, :, =, := and . count as operators here even though getint gives
			 // them code 0.
			 if (string.Compare(s,"!",true)==0)
				 return 'o';
			 if (string.Compare(s,"(",true)==0)
				 return 'o';
			 if (string.Compare(s,")",true)==0)
				 return 'o';
			 if (string.Compare(s,":",true)==0)
				 return 'o';
			 if (string.Compare(s,"=",true)==0)
				 return 'o';

			 if (string.Compare(s,"==",true)==0)
				 return 'o';//EQUAL                 //relOP
			 if (string.Compare(s,"!=",true)==0)
				 return 'o';//NOTEQUAL
			 if (string.Compare(s,"<>",true)==0)
				 return 'o';//NOTEQUAL
			 if (string.Compare(s,"<",true)==0)
				 return 'o';//LESS                  //relOP
			 if (string.Compare(s,"<=",true)==0)
				 return 'o';//LESSEQUAL
			 if (string.Compare(s,"=<",true)==0)
				 return 'o';
			 if (string.Compare(s,">",true)==0)
				 return 'o';//GREATER               // relOP
			 if (string.Compare(s,">=",true)==0)
				 return 'o';//GREATEREQUAL
			 if (string.Compare(s,"=>",true)==0)
				 return 'o';
			 if (string.Compare(s,":=",true)==0)
				 return 'o';
			 if (string.Compare(s,".",true)==0)
				 return 'o';
			 // Matches r or R alone; a longer word such as r1 falls through to the digit test and
			 // then to 'u'.
			 if (string.Compare(s,"r",true)==0)
				 return 'r';
			 // Digits are tested last; an empty string also passes isnum and is classed 'i'.
			 if (isnum(s))
				 return 'i';
			 return 'u';//unknown
		 }

		 /// <summary>
		 /// True when every character is an ASCII digit, so "" and "007" qualify but "-5" and "1.5"
		 /// do not.
		 /// </summary>
		 static bool isnum(string s)
		 {
			 int i;
			 for(i=0;(i<s.Length)&&(s[i]>='0' && s[i]<='9');i++);
			 if(i==s.Length)
				 return true;
			 return false;
		 }

		 /// <summary>
		 /// The ref parameter hides the inputpc field, so the caller chooses which cursor advances;
		 /// on return it points just past the token.
		 /// </summary>
		 string nexttoken(string text,ref int inputpc)
		 {

			 int len;
			 string ret;
			 char ch;
			 //skip blank
			 while(inputpc<text.Length)
			 {
				 ch=text[inputpc];
				 switch(ch)
				 {
					 // Spaces and tabs are skipped, and the outer loop then looks at the next
					 // character.
					 case ' ':
					 case '\t':
						 while((inputpc < text.Length)&&(text[inputpc]==' '||text[inputpc]=='\t'))
						 inputpc++;
						 break;
					 // A run of '\r' gives one endln, so blank lines produce no extra tokens; only
					 // '\r' ends a line, and '\n' becomes part of a word.
					 case '\r':
						 while(inputpc < text.Length && text[inputpc]=='\r')
							 inputpc++;
						 return "endln";
					 // Takes the longest run of punctuation, so "<=" is one token, but "x=(1"
					 // yields "=(", which tokentype rates 'u'. Commas and semicolons are gathered
					 // the same way.
					 case '(':case ')':case '&':case '|':case '!':case '<':
					 case '=':case '>':case '+':case '-':case '/':case '*':
					 case '^': case ',':case '.':case ';':case':':
						 len=0;
						 while((inputpc+len < text.Length)&&(text[inputpc+len]=='/' ||
							 text[inputpc+len]=='-' ||text[inputpc+len]=='+' ||text[inputpc+len]=='=' ||
							 text[inputpc+len]=='^' ||text[inputpc+len]=='*' ||text[inputpc+len]==',' ||
							 text[inputpc+len]=='.' ||text[inputpc+len]==';' ||text[inputpc+len]==':' ||
							 text[inputpc+len]=='!' ||text[inputpc+len]=='>' ||text[inputpc+len]=='<' ||
							 text[inputpc+len]=='(' ||text[inputpc+len]==')' ||text[inputpc+len]=='&' ||
							 text[inputpc+len]=='|'))
							 len++;
						 ret=text.Substring(inputpc,len);
						 inputpc =inputpc+len;
						 return ret;
					 // A word runs until a space, tab, '\r' or punctuation, so "motor1+2" splits
					 // into "motor1", "+" and "2". The first character stops neither loop, so the
					 // word has at least one character.
					 default:
						 len=0;
						 while((inputpc+len < text.Length)&&(text[inputpc+len]!='/' &&
							 text[inputpc+len]!='-' && text[inputpc+len]!='+' && text[inputpc+len]!='=' &&
							 text[inputpc+len]!='^' && text[inputpc+len]!='*' && text[inputpc+len]!=',' &&
							 text[inputpc+len]!='.' && text[inputpc+len]!=';' && text[inputpc+len]!=':' &&
							 text[inputpc+len]!='!' && text[inputpc+len]!='>' && text[inputpc+len]!='<' &&
							 (text[inputpc+len]!='(' && text[inputpc+len]!=')' && text[inputpc+len]!='&' &&
							 text[inputpc+len]!=' '  && text[inputpc+len]!='\r'&& text[inputpc+len]!='|' &&
							  text[inputpc+len]!='\t')))
							 len++;
						 ret=text.Substring(inputpc,len);
						 inputpc =inputpc+len;
						 return ret;
				 }
			 }
			 // The cursor reached the end of text with only blanks left, so the end token is
			 // returned.
			 return "end";
			 }
		 }
	}
