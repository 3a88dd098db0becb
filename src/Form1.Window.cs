/*
 * A Windows Forms tool for filling a 195 by 195 matrix, distanciasteoricas, whose row and column
 * indices follow the order of the station list in the corresponde combo. The Conexiones panel
 * works on one row at a time: Agregar sets cells to 1, and siguiente prints the row as
 * brace-delimited text and moves to the next row. The Tiempos panel then visits the cells marked
 * 1, puts the number from ctiemposeg in each one, and prints each finished row as an Array line.
 * The fields i, empezar and quever are the shared cursors. Each panel's Empezar button must run
 * before its other buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LlenadoMatrizMetro
{
    public partial class Form1 : Form
    {
        
		private int i;
		private string correspondencia;
		private string aux;
		private int quever;
		private int empezar;
		private string cadenanueva;
	    private string auxNew;
	    
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label estacion;
		private System.Windows.Forms.ComboBox corresponde;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox inicio;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button matriz;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label detalle;
		private System.Windows.Forms.TextBox contador;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox comprueba;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox cEmpezar1;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button bEmpezar1;
		private System.Windows.Forms.TextBox ctiemposeg;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox cMatriz;
		private System.Windows.Forms.Button button5;
		
        public Form1()
        {
           
            InitializeComponent();
            // Copies the combo items into nombres, so nombres[k] names row and column k.
            corresponde.Items.CopyTo(nombres,0);
        }
		void button1_Click(object sender, EventArgs e)
		{
		    aux="";
		    richTextBox1.Text=aux;
			// int.Parse throws on empty or non-numeric text, so the row is left unchanged in that
			// case.
			i=int.Parse(inicio.Text);
			estacion.Text=nombres[i];
			contador.Text=inicio.Text;
			
			for(int j=0;j<195;j++){distanciasteoricas[i,j]=0;}
		}
		void button2_Click(object sender, EventArgs e)
		{
			// Columns follow the combo's item order, so the list order must match the index order
			// of nombres. With no station picked, nothing is added.
			if(corresponde.SelectedIndex<0){return;}
			// Cell [i, k] becomes 1 when station k is picked while row i is current.
			distanciasteoricas[i,corresponde.SelectedIndex]=1;
			detalle.Text="AGREGADA";
			
			
		}
		void matriz_Click(object sender, EventArgs e)
		{
			detalle.Text="";
			correspondencia="{";
		    
		    for (int j=0;j<195;j++)
			{
				// Each value is followed by a comma, so a row reads "{0,1,0,...,}".
				correspondencia+=distanciasteoricas[i,j]+",";
			}
			
		    correspondencia=correspondencia+"}; //"+nombres[i]+" - "+i+"\n";
		    aux+=correspondencia;
		    richTextBox1.Text=aux;
			
			i++;
			
			if(i==195)
			{
				i=0;
				MessageBox.Show("terminada");
			}
			estacion.Text=nombres[i];
			// Clear the next row before it is edited; after the wrap, row 0 keeps its marks for Tiempos.
			if(i>0){for(int j=0;j<195;j++){distanciasteoricas[i,j]=0;}}
			
			contador.Text=i.ToString();
	       
		}
		
		private void cambiar(object sender, EventArgs e)
		{
			// Clears the AGREGADA status whenever another station is picked.
			detalle.Text="";
		}
		
		void button3_Click(object sender, EventArgs e)
		{
			for(int j=0;j<195;j++)
			{
				// Each nonzero cell in the chosen row gets its own message box, so this also lists
				// cells that already hold times.
				if(distanciasteoricas[int.Parse(comprueba.Text),j]>0)
				{
					MessageBox.Show(nombres[int.Parse(comprueba.Text)]+" con "+nombres[j]);
				}
				
			}
		}
		
		private void richTextBox1_TextChanged(object sender, EventArgs e)
		{
	       
		}
		
		void bEmpezar1_Click(object sender, EventArgs e)
		{
		    empezar=int.Parse(cEmpezar1.Text);
		    auxNew="distancias["+empezar+"]= new Array(";
		    quever=-1;
			do
		    {
		        // The increment runs before the test, so from -1 this finds the first nonzero cell in
		        // the row, or stops at the last column.
		        quever++;
		    }
			while(quever<194 && distanciasteoricas[empezar,quever] == 0);
		    
		    label1.Text="De "+nombres[empezar]+" a "+nombres[quever];
		}
		
		void button4_Click(object sender, EventArgs e)
		{
		    int amigo=0;
		    // Stores the entered number in the current cell, which replaces its 1 mark.
		    distanciasteoricas[empezar,quever]=int.Parse(ctiemposeg.Text);
		    quever=0;
		    for(int a=0;a<195;a++)
		    {
		       // A later marked cell overwrites quever, so the next cell visited is the last 1
		       // left in the row. With marks at columns 4 and 9, column 9 comes next.
		       if(distanciasteoricas[empezar,a]==1)
			    {
			    	amigo=1;
			      	quever=a;
			    }
		       
		    }
		    
		    // Once no 1 is left, the row counts as done and is written out.
		    if(amigo==0 && empezar <195)
		    {
		    	for (int a=0; a<195;  a++)
			    {
			         auxNew=auxNew+","+distanciasteoricas[empezar,a];
			    }
		    
		       auxNew=auxNew+"); <!--"+nombres[empezar]+" - "+empezar+"\n";
		    
		       cadenanueva+=auxNew;
		       cMatriz.Text=cadenanueva;
		       
		       empezar++;
		       
		       if(empezar<195)
		       {
		            auxNew="distancias["+empezar+"]= new Array(";
		       
		            for(int a=0;a<195;a++)
		            {
			            // Same scan for the new row. If that row has no marks, quever stays 0.
			            if(distanciasteoricas[empezar,a]==1)
			            {
			            	amigo=1;
			                quever=a;
			            }
		            }
		       }
		       else{
		            MessageBox.Show("Terminaste");
		            return;
		       }
		    }
		   
		    label1.Text="De "+nombres[empezar]+" a "+nombres[quever];
		   	
		    // Keeps the text box in step, so bEmpezar1 can resume from this row.
		    cEmpezar1.Text=empezar.ToString();
		    
		    
		}
		void button5_Click(object sender, EventArgs e)
		{
		    cMatriz.Text="";
		    cadenanueva="";
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.estacion = new System.Windows.Forms.Label();
			this.corresponde = new System.Windows.Forms.ComboBox();
			this.button1 = new System.Windows.Forms.Button();
			this.inicio = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.matriz = new System.Windows.Forms.Button();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.detalle = new System.Windows.Forms.Label();
			this.contador = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.comprueba = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cEmpezar1 = new System.Windows.Forms.TextBox();
			this.button4 = new System.Windows.Forms.Button();
			this.bEmpezar1 = new System.Windows.Forms.Button();
			this.ctiemposeg = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cMatriz = new System.Windows.Forms.RichTextBox();
			this.button5 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// estacion
			// 
			this.estacion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.estacion.Location = new System.Drawing.Point(43, 60);
			this.estacion.Name = "estacion";
			this.estacion.Size = new System.Drawing.Size(249, 23);
			this.estacion.TabIndex = 0;
			// 
			// corresponde
			// 
			this.corresponde.FormattingEnabled = true;
			this.corresponde.Items.AddRange(new object[] {
			"Acatitla",
			"Aculco",
			"Agrícola Oriental",
			"Allende",
			"Apatlaco",
			"Aquiles Serdán",
			"Aragón",
			"Atlalilco Linea 8",
			"Atlalilco Linea 12",
			"Auditorio",
			"Autobuses del Norte",
			"Azcapotzalco",
			"Balbuena",
			"Balderas Linea 1",
			"Balderas Linea 3",
			"Barranca del Muerto",
			"Bellas Artes Linea 2",
			"Bellas Artes Linea 8",
			"Bondojito",
			"Bosque de Aragón",
			"Boulevard Puerto Aéreo",
			"Buenavista",
			"Calle 11",
			"Camarones",
			"Canal de San Juan",
			"Canal del Norte",
			"Candelaria Linea 1",
			"Candelaria Linea 4",
			"Centro Médico Linea 3",
			"Centro Médico Linea 9",
			"Cerro de la Estrella",
			"Chabacano Linea 2",
			"Chabacano Linea 8",
			"Chabacano Linea 9",
			"Chapultepec",
			"Chilpancingo",
			"Ciudad Azteca",
			"Ciudad Deportiva",
			"Colegio Militar",
			"Constitución de 1917",
			"Constituyentes",
			"Consulado Linea 4",
			"Consulado Linea 5",
			"Copilco",
			"Coyoacán",
			"Coyuya",
			"Cuatro Caminos",
			"Cuauhtémoc",
			"Cuitlahuac",
			"Culhuacan",
			"Deportivo 18 de Marzo Linea 3",
			"Deportivo 18 de Marzo Linea 6",
			"Deportivo Oceanía",
			"División del Norte",
			"Doctores",
			"Ecatepec",
			"Eduardo Molina",
			"Eje Central",
			"El Rosario Linea 6",
			"El Rosario Linea 7",
			"Ermita Linea 2",
			"Ermita Linea 12",
			"Escuadrón 201",
			"Etiopía / Plaza de la Transparencia",
			"Eugenia",
			"Ferrería",
			"Fray Servando",
			"Garibaldi / Lagunilla Linea 8",
			"Garibaldi / Lagunilla Linea B",
			"General Anaya",
			"Gómez Farías",
			"Guelatao",
			"Guerrero Linea 3",
			"Guerrero Linea B",
			"Hangares",
			"Hidalgo Linea 2",
			"Hidalgo Linea 3",
			"Hospital 20 de Noviembre",
			"Hospital General",
			"Impulsora",
			"Indios Verdes",
			"Instituto del Petróleo Linea 5",
			"Instituto del Petróleo Linea 6",
			"Insurgentes",
			"Insurgentes Sur",
			"Isabel la Católica",
			"Iztacalco",
			"Iztapalapa",
			"Jamaica Linea 4",
			"Jamaica Linea 9",
			"Juanacatlán",
			"Juárez",
			"La Paz",
			"La Raza Linea 3",
			"La Raza Linea 5",
			"La Viga",
			"La Villa-Basílica",
			"Lagunilla",
			"Lázaro Cárdenas",
			"Lindavista",
			"Lomas Estrella",
			"Los Reyes",
			"Martín Carrera Linea 4",
			"Martín Carrera Linea 6",
			"Merced",
			"Mexicaltzingo",
			"Miguel Angel de Quevedo",
			"Misterios",
			"Mixcoac Linea 7",
			"Mixcoac Linea 12",
			"Mixiuhca",
			"Moctezuma",
			"Morelos Linea 4",
			"Morelos Linea B",
			"Muzquiz",
			"Nativitas",
			"Nezahualcóyotl",
			"Niños Héroes",
			"Nopalera",
			"Normal",
			"Norte 45",
			"Obrera",
			"Observatorio",
			"Oceanía Linea 5",
			"Oceanía Linea B",
			"Olímpica",
			"Olivos",
			"Panteones",
			"Pantitlán Linea 1",
			"Pantitlán Linea 5",
			"Pantitlán Linea 9",
			"Pantitlán Linea A",
			"Parque de los Venados",
			"Patriotismo",
			"Peñón Viejo",
			"Periferico Oriente",
			"Pino Suárez Linea 1",
			"Pino Suárez Linea 2",
			"Plaza Aragón",
			"Polanco",
			"Politécnico",
			"Popotla",
			"Portales",
			"Potrero",
			"Puebla",
			"R. Flores Magón",
			"Refinería",
			"Revolución",
			"Río de los Remedios",
			"Romero Rubio",
			"Salto del Agua Linea 1",
			"Salto del Agua Linea 8",
			"San Andres Tomatlan",
			"San Antonio",
			"San Antonio Abad",
			"San Cosme",
			"San Joaquín",
			"San Juan de Letrán",
			"San Lázaro Linea 1",
			"San Lázaro Linea B",
			"San Pedro de los Pinos",
			"Santa Anita Linea 4",
			"Santa Anita Linea 8",
			"Santa Marta",
			"Sevilla",
			"Tacuba Linea 2",
			"Tacuba Linea 7",
			"Tacubaya Linea 1",
			"Tacubaya Linea 7",
			"Tacubaya Linea 9",
			"Talismán",
			"Tasqueña",
			"Tepalcates",
			"Tepito",
			"Terminal Aérea",
			"Tezonco",
			"Tezozomoc",
			"Tlahuac",
			"Tlaltenco",
			"Tlatelolco",
			"UAM-I",
			"Universidad",
			"Valle Gómez",
			"Vallejo",
			"Velódromo",
			"Viaducto",
			"Villa de Aragón",
			"Villa de Cortés",
			"Viveros / Derechos Humanos",
			"Xola",
			"Zapata Linea 3",
			"Zapata Linea 12",
			"Zapotitlan",
			"Zaragoza",
			"Zócalo"});
			this.corresponde.Location = new System.Drawing.Point(318, 62);
			this.corresponde.Name = "corresponde";
			this.corresponde.Size = new System.Drawing.Size(229, 21);
			this.corresponde.TabIndex = 1;
			this.corresponde.SelectedIndexChanged += new System.EventHandler(this.cambiar);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(53, 19);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "Empezar";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// inicio
			// 
			this.inicio.Location = new System.Drawing.Point(6, 19);
			this.inicio.Name = "inicio";
			this.inicio.Size = new System.Drawing.Size(30, 20);
			this.inicio.TabIndex = 3;
			this.inicio.Text = "0";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(406, 10);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(109, 40);
			this.button2.TabIndex = 1;
			this.button2.Text = "Agregar";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// matriz
			// 
			this.matriz.Location = new System.Drawing.Point(521, 10);
			this.matriz.Name = "matriz";
			this.matriz.Size = new System.Drawing.Size(103, 40);
			this.matriz.TabIndex = 2;
			this.matriz.Text = "siguiente";
			this.matriz.UseVisualStyleBackColor = true;
			this.matriz.Click += new System.EventHandler(this.matriz_Click);
			// 
			// richTextBox1
			// 
			this.richTextBox1.Location = new System.Drawing.Point(30, 92);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(832, 116);
			this.richTextBox1.TabIndex = 6;
			this.richTextBox1.Text = "";
			this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
			// 
			// detalle
			// 
			this.detalle.AutoSize = true;
			this.detalle.Location = new System.Drawing.Point(573, 69);
			this.detalle.Name = "detalle";
			this.detalle.Size = new System.Drawing.Size(0, 13);
			this.detalle.TabIndex = 7;
			// 
			// contador
			// 
			this.contador.Location = new System.Drawing.Point(6, 60);
			this.contador.Name = "contador";
			this.contador.Size = new System.Drawing.Size(31, 20);
			this.contador.TabIndex = 8;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(801, 66);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 9;
			this.button3.Text = "Comprobar";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// comprueba
			// 
			this.comprueba.Location = new System.Drawing.Point(737, 66);
			this.comprueba.Name = "comprueba";
			this.comprueba.Size = new System.Drawing.Size(38, 20);
			this.comprueba.TabIndex = 10;
			this.comprueba.Text = "0";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.inicio);
			this.groupBox1.Controls.Add(this.richTextBox1);
			this.groupBox1.Controls.Add(this.comprueba);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.button3);
			this.groupBox1.Controls.Add(this.button2);
			this.groupBox1.Controls.Add(this.contador);
			this.groupBox1.Controls.Add(this.detalle);
			this.groupBox1.Controls.Add(this.matriz);
			this.groupBox1.Controls.Add(this.estacion);
			this.groupBox1.Controls.Add(this.corresponde);
			this.groupBox1.Location = new System.Drawing.Point(10, 345);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(921, 229);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Conexiones";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.button5);
			this.groupBox2.Controls.Add(this.cEmpezar1);
			this.groupBox2.Controls.Add(this.button4);
			this.groupBox2.Controls.Add(this.bEmpezar1);
			this.groupBox2.Controls.Add(this.ctiemposeg);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.cMatriz);
			this.groupBox2.Location = new System.Drawing.Point(10, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(1013, 327);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Tiempos";
			// 
			// cEmpezar1
			// 
			this.cEmpezar1.Location = new System.Drawing.Point(8, 34);
			this.cEmpezar1.Name = "cEmpezar1";
			this.cEmpezar1.Size = new System.Drawing.Size(30, 20);
			this.cEmpezar1.TabIndex = 12;
			this.cEmpezar1.Text = "0";
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(772, 32);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(75, 23);
			this.button4.TabIndex = 13;
			this.button4.Text = "Aceptar";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// bEmpezar1
			// 
			this.bEmpezar1.Location = new System.Drawing.Point(55, 34);
			this.bEmpezar1.Name = "bEmpezar1";
			this.bEmpezar1.Size = new System.Drawing.Size(75, 23);
			this.bEmpezar1.TabIndex = 11;
			this.bEmpezar1.Text = "Empezar";
			this.bEmpezar1.UseVisualStyleBackColor = true;
			this.bEmpezar1.Click += new System.EventHandler(this.bEmpezar1_Click);
			// 
			// ctiemposeg
			// 
			this.ctiemposeg.Location = new System.Drawing.Point(622, 34);
			this.ctiemposeg.Name = "ctiemposeg";
			this.ctiemposeg.Size = new System.Drawing.Size(131, 20);
			this.ctiemposeg.TabIndex = 11;
			this.ctiemposeg.Text = "5";
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(136, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(466, 23);
			this.label1.TabIndex = 12;
			// 
			// cMatriz
			// 
			this.cMatriz.Location = new System.Drawing.Point(13, 73);
			this.cMatriz.Name = "cMatriz";
			this.cMatriz.Size = new System.Drawing.Size(983, 248);
			this.cMatriz.TabIndex = 11;
			this.cMatriz.Text = "";
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(887, 34);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(75, 23);
			this.button5.TabIndex = 14;
			this.button5.Text = "Limpiar";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1035, 575);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "Form1";
			this.Text = "Llenar Metro";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
		
    }
}
