/*
 * Rewrites a command's named @ markers into positional ? markers and rebuilds its parameters so
 * their order follows the markers in the text.
 */
using System;
using System.Text.RegularExpressions;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Api.Bd.OleDb
{
	public static class OleDbCommandExtensions
	{
		public static void ConvertNamedParametersToPositionalParameters(IDbCommand p_comando)
		{
			List<IDbDataParameter> v_nuevosParametros = new List<IDbDataParameter>();
			p_comando.CommandText = Regex.Replace(p_comando.CommandText, @"(@\w*)",
				match =>
				{
					// Matching compares against "@" + ParameterName, so names are stored without
					// the @; \w* is greedy, so @id2 never matches id.
					IDbDataParameter v_parametro = p_comando.Parameters.OfType<IDbDataParameter>().FirstOrDefault(a => "@" + a.ParameterName == match.Groups[1].Value);

					// An "@" token with no matching parameter is kept as it is, like an "@" inside
					// a text literal.
					if (v_parametro != null)
					{
						// Each occurrence gets its own copy: @x, @y, @x yields parameter0 (x),
						// parameter1 (y), parameter2 (x).
						int v_indice = v_nuevosParametros.Count;
						IDbDataParameter v_nuevoParametro = p_comando.CreateParameter();
						v_nuevoParametro.ParameterName = "@parameter" + v_indice;
						v_nuevoParametro.Direction = v_parametro.Direction;
						v_nuevoParametro.DbType = v_parametro.DbType;
						v_nuevoParametro.Size = v_parametro.Size;
						v_nuevoParametro.Scale = v_parametro.Scale;
						v_nuevoParametro.Precision = v_parametro.Precision;
						v_nuevoParametro.Value = v_parametro.Value;
						v_nuevosParametros.Add(v_nuevoParametro);
					}
					return v_parametro != null ? "?" : match.Value;
				});

			// Cleared only after Replace finishes, because the lookup above reads the original
			// parameters.
			p_comando.Parameters.Clear();
			foreach (IDbDataParameter v_parametro in v_nuevosParametros)
			{
				p_comando.Parameters.Add(v_parametro);
			}
		}
	}
}
