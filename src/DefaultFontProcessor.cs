/*
 * Builds a sprite font as the standard processor does, after first adding every character read
 * from a UTF-8 text file to its character set.
 */
using System.IO;
using System.Text;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Serialization.Compiler;

namespace FontProcessors
{
	[ContentProcessor]
	public class DefaultFontProcessor : FontDescriptionProcessor
	{
		public override SpriteFontContent Process( FontDescription input, ContentProcessorContext context )
		{
			// The relative name resolves against the build process's current working directory.
			var charactersPath = Path.GetFullPath( "GameCharacters.txt" );
			// Registering the file makes the font rebuild when the character list changes.
			context.AddDependency( charactersPath );
			var charactersText = File.ReadAllText( charactersPath, Encoding.UTF8 );

			foreach( char c in charactersText )
				input.Characters.Add( c );

			// The additions must come first so the extra characters get glyphs.
			return base.Process( input, context );
		}
	}
}
