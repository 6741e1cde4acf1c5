/*
 * Builds LocalReport objects ready to display or export, covering cash shift closing, warehouse
 * guides, sales, purchases, stock movements, kardex, inventory and price lists. Each public method
 * starts from Reporte, which points at the .rdlc file and attaches the shared header table. It
 * then adds one data source per SQL query run through Datos on the default connection, and ends by
 * setting the report parameters. Shared helpers supply the date range parameters, the printed form
 * of dates and names, and reusable SQL pieces. Optional filters travel as empty strings, which the
 * queries test with (@X='' OR column=@X).
 */
using BRAVONOR.DataBase;
using BRAVONOR.DataBase.Common;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using BRAVONOR.SyreZa.Entidades.Filtro;

namespace BRAVONOR.SyreZa.Reportes
{
    /// <summary>
    /// Arma los reportes como LocalReport listos para mostrar o exportar: ruta, origenes de datos
    /// ("Comun" y los del reporte) y parametros ya asignados.
    /// </summary>
    public class ReporteFramework
    {
        /// <summary>
        /// The report file is read from Reportes under the application base directory, named after
        /// nombre with the .rdlc extension. The data source names added here and by the callers
        /// must match the dataset names defined inside that file.
        /// </summary>
        private static LocalReport Reporte(string nombre)
        {
            LocalReport reporte = new LocalReport();
            reporte.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reportes", nombre + ".rdlc");
            // The header table is attached as it stands when the report is built, so it must
            // already hold the connected company's data.
            reporte.DataSources.Add(new ReportDataSource("Comun", DatosComunes.tablaComun));
            return reporte;
        }

        private static DataTable Datos(string sql, params bravonorParametro[] parametros)
        {
            // Runs one parameterized query and returns its rows as a DataTable named "Q". The
            // params array is copied into the list type the connection expects.
            return bravonorDbConnections.DefaultConnection.ObtenerDataTable(sql, new List<bravonorParametro>(parametros), "Q");
        }

        public LocalReport ReporteCierreTurno(string idTurnoCaja)
        {
            // Cabecera (v1_lista_cajas), arqueo por moneda (p1_informacion_cierre_caja), articulos vendidos,
            // cobros, gastos y comprobantes emitidos del turno.
            LocalReport reporte = Reporte("rptCierreTurno");
            // One parameter object serves all the turn queries below, since each filters on the
            // same @IdTurnoCaja.
            bravonorParametro id = new bravonorParametro("@IdTurnoCaja", idTurnoCaja);
            reporte.DataSources.Add(new ReportDataSource("TurnoCaja", Datos("SELECT IdTurnoCaja,Empresa,Local,Usuario,Estado,FechaApertura,FechaCierre,TotalSoles,TotalDolares,EstacionTrabajo,Observacion FROM v1_lista_cajas WHERE IdTurnoCaja=@IdTurnoCaja", id)));
            // The arqueo merges one table per active currency, in IdTipo order. The first merge
            // gives the empty table its columns. With no active currency, the data source stays
            // empty and has no columns.
            DataTable arqueo = new DataTable();
            foreach (DataRow moneda in Datos("SELECT IdTipo FROM Tipo WHERE Grupo='MONEDA' AND EstadoRegistro='A' ORDER BY IdTipo").Rows)
                arqueo.Merge(Winforms.Comun.Funciones.InformacionCierreCaja(idTurnoCaja, moneda["IdTipo"].ToString()));
            reporte.DataSources.Add(new ReportDataSource("Arqueo", arqueo));
            // Quantities and amounts are summed per article and currency, counting only active
            // sales of this turn and their active lines.
            reporte.DataSources.Add(new ReportDataSource("Articulos", Datos("SELECT A.CodigoInterno Codigo,A.NombreCorto Articulo,M.Nombre Moneda,SUM(D.Cantidad) Cantidad,SUM(D.Importe) Importe FROM VentaDetalle D INNER JOIN Venta V ON V.IdVenta=D.IdVenta INNER JOIN Articulo A ON A.IdArticulo=D.IdArticulo LEFT JOIN Tipo M ON M.IdTipo=V.IdTipoMoneda WHERE V.IdTurnoCaja=@IdTurnoCaja AND V.EstadoRegistro='A' AND D.EstadoRegistro='A' GROUP BY A.CodigoInterno,A.NombreCorto,M.Nombre ORDER BY A.NombreCorto", id)));
            // Payments are selected by the turn stored on the payment itself, not on the sale, and
            // only when both payment and sale are active.
            reporte.DataSources.Add(new ReportDataSource("Cobros", Datos("SELECT P.Fecha,CONCAT(V.Serie,'-',V.Correlativo) Comprobante,MP.Nombre MedioPago,M.Nombre Moneda,P.Importe FROM VentaPago P INNER JOIN Venta V ON V.IdVenta=P.IdVenta LEFT JOIN Tipo MP ON MP.IdTipo=P.IdTipoMedioPago LEFT JOIN Tipo M ON M.IdTipo=V.IdTipoMoneda WHERE P.IdTurnoCaja=@IdTurnoCaja AND P.EstadoRegistro='A' AND V.EstadoRegistro='A' ORDER BY P.Fecha", id)));
            reporte.DataSources.Add(new ReportDataSource("Gastos", Datos("SELECT G.Fecha,TG.Nombre TipoGasto,M.Nombre Moneda,G.Monto,G.Documento,G.Observacion FROM Gasto G LEFT JOIN Tipo TG ON TG.IdTipo=G.IdTipoGasto LEFT JOIN Tipo M ON M.IdTipo=G.IdTipoMoneda WHERE G.IdTurnoCaja=@IdTurnoCaja AND G.EstadoRegistro='A' ORDER BY G.Fecha", id)));
            reporte.DataSources.Add(new ReportDataSource("Comprobantes", Datos("SELECT T.Nombre TipoComprobante,CONCAT(V.Serie,'-',V.Correlativo) Numero,V.FechaEmision,M.Nombre Moneda,V.MontoTotal FROM Venta V LEFT JOIN Tipo T ON T.IdTipo=V.IdTipoComprobante LEFT JOIN Tipo M ON M.IdTipo=V.IdTipoMoneda WHERE V.IdTurnoCaja=@IdTurnoCaja AND V.EstadoRegistro='A' ORDER BY V.FechaEmision", id)));
            reporte.SetParameters(new ReportParameter("IdTurnoCaja", idTurnoCaja));
            return reporte;
        }

        #region Ayudas
        /// <summary>
        /// Builds a person's display name. For the RUC document type it is the name alone.
        /// Otherwise it is the name and both surnames joined by single spaces, where CONCAT_WS
        /// skips null parts and TRIM strips the ends. For example, Nombre "A", ApellidoPaterno "B"
        /// and a null ApellidoMaterno give "A B". Any query using it must join Persona as P and its
        /// document Tipo as TD.
        /// </summary>
        private const string NombrePersona = "CASE WHEN TD.Nombre='RUC' THEN P.Nombre ELSE TRIM(CONCAT_WS(' ',P.Nombre,P.ApellidoPaterno,P.ApellidoMaterno)) END";

        private static string Fecha(DateTime fecha)
        {
            // The invariant culture keeps the slash separators and the digits fixed, whatever the
            // regional settings of the machine.
            return fecha.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>Primer dia del periodo 'yyyyMM'; el rango del mes es [inicio, inicio+1 mes).</summary>
        private static DateTime InicioPeriodo(string periodo)
        {
            // Text not in exact year-month form throws FormatException here, before any query
            // runs.
            return DateTime.ParseExact(periodo, "yyyyMM", CultureInfo.InvariantCulture);
        }

        /// <summary>Nombre de la fila de la tabla (Local, Almacen, Marca, Tipo, Usuario) o "TODOS" sin id.</summary>
        private static string Nombre(string tabla, string id)
        {
            if (string.IsNullOrEmpty(id)) return "TODOS";
            // The table name goes into the SQL text, and the key column is taken to be Id followed
            // by that name. Only the fixed table names used in this class fit that shape.
            DataTable dt = Datos(string.Format("SELECT Nombre FROM {0} WHERE Id{0}=@Id", tabla), new bravonorParametro("@Id", id));
            // An id with no matching row is shown as the id itself.
            return dt.Rows.Count == 0 ? id : dt.Rows[0][0].ToString();
        }

        /// <summary>Parametros fecha inicio/fin del rango (fin incluido: las consultas usan fecha &lt; fin+1 dia).</summary>
        private static bravonorParametro[] Rango(DateTime inicio, DateTime fin, params bravonorParametro[] otros)
        {
            // Times of day are dropped, and the end moves to midnight of the following day.
            // Combined with the >= and < tests in the queries, this includes the whole last day,
            // even a row stamped just before midnight. Monthly reports pass the month's last day
            // as fin, which becomes the first day of the next month here.
            List<bravonorParametro> lista = new List<bravonorParametro> { new bravonorParametro("@FechaInicio", inicio.Date), new bravonorParametro("@FechaFin", fin.Date.AddDays(1)) };
            lista.AddRange(otros);
            return lista.ToArray();
        }
        #endregion

        #region Almacen
        public LocalReport GuiaEntradaImpresion(string idEntrada)
        {
            LocalReport reporte = Reporte("rptGuiaEntrada");
            bravonorParametro id = new bravonorParametro("@IdEntrada", idEntrada);
            // The header uses only LEFT JOINs, so the guide still prints when a lookup row is
            // missing. The lines INNER JOIN Articulo, so a line whose article is not found is left
            // out. Only active lines are printed, in Item order.
            reporte.DataSources.Add(new ReportDataSource("Entrada", Datos(
                "SELECT E.IdEntrada, TC.Nombre AS TipoComprobante, E.Serie, E.Correlativo, E.Fecha, L.Nombre AS Local, AL.Nombre AS Almacen, " +
                "TOS.Nombre AS TipoOperacion, " + NombrePersona + " AS Persona, P.Documento, U.Nombre AS Usuario, E.Observacion " +
                "FROM Entrada E LEFT JOIN Tipo TC ON TC.IdTipo=E.IdTipoComprobante LEFT JOIN Local L ON L.IdLocal=E.IdLocal " +
                "LEFT JOIN Almacen AL ON AL.IdAlmacen=E.IdAlmacen LEFT JOIN Tipo TOS ON TOS.IdTipo=E.IdTipoOperacionSunat " +
                "LEFT JOIN Persona P ON P.IdPersona=E.IdPersona LEFT JOIN Tipo TD ON TD.IdTipo=P.IdTipoDocumento LEFT JOIN Usuario U ON U.IdUsuario=E.IdUsuario " +
                "WHERE E.IdEntrada=@IdEntrada", id)));
            reporte.DataSources.Add(new ReportDataSource("EntradaDetalle", Datos(
                "SELECT D.Item, A.CodigoInterno, A.NombreCorto AS Articulo, UM.Abreviatura AS UnidadMedida, D.Cantidad " +
                "FROM EntradaDetalle D INNER JOIN Articulo A ON A.IdArticulo=D.IdArticulo LEFT JOIN Tipo UM ON UM.IdTipo=A.IdTipoUnidadMedida " +
                "WHERE D.IdEntrada=@IdEntrada AND D.EstadoRegistro='A' ORDER BY D.Item", id)));
            reporte.SetParameters(new ReportParameter("IdEntrada", idEntrada));
            return reporte;
        }

        public LocalReport GuiaSalidaImpresion(string idSalida)
        {
            LocalReport reporte = Reporte("rptGuiaSalida");
            bravonorParametro id = new bravonorParametro("@IdSalida", idSalida);
            // Same layout as the entry guide, reading Salida and SalidaDetalle instead.
            reporte.DataSources.Add(new ReportDataSource("Salida", Datos(
                "SELECT S.IdSalida, TC.Nombre AS TipoComprobante, S.Serie, S.Correlativo, S.Fecha, L.Nombre AS Local, AL.Nombre AS Almacen, " +
                "TOS.Nombre AS TipoOperacion, " + NombrePersona + " AS Persona, P.Documento, U.Nombre AS Usuario, S.Observacion " +
                "FROM Salida S LEFT JOIN Tipo TC ON TC.IdTipo=S.IdTipoComprobante LEFT JOIN Local L ON L.IdLocal=S.IdLocal " +
                "LEFT JOIN Almacen AL ON AL.IdAlmacen=S.IdAlmacen LEFT JOIN Tipo TOS ON TOS.IdTipo=S.IdTipoOperacionSunat " +
                "LEFT JOIN Persona P ON P.IdPersona=S.IdPersona LEFT JOIN Tipo TD ON TD.IdTipo=P.IdTipoDocumento LEFT JOIN Usuario U ON U.IdUsuario=S.IdUsuario " +
                "WHERE S.IdSalida=@IdSalida", id)));
            reporte.DataSources.Add(new ReportDataSource("SalidaDetalle", Datos(
                "SELECT D.Item, A.CodigoInterno, A.NombreCorto AS Articulo, UM.Abreviatura AS UnidadMedida, D.Cantidad " +
                "FROM SalidaDetalle D INNER JOIN Articulo A ON A.IdArticulo=D.IdArticulo LEFT JOIN Tipo UM ON UM.IdTipo=A.IdTipoUnidadMedida " +
                "WHERE D.IdSalida=@IdSalida AND D.EstadoRegistro='A' ORDER BY D.Item", id)));
            reporte.SetParameters(new ReportParameter("IdSalida", idSalida));
            return reporte;
        }
        #endregion

        #region Ventas
        // FROM/WHERE de las ventas activas y no dadas de baja del rango, con comprobante, cliente, moneda y
        // los joins extra dados (las lineas y su articulo: DetalleVentas).
        private static string DesdeVentas(string joins = "")
        {
            // The extra joins go right after Venta V, so their aliases (D and A from
            // DetalleVentas) can be used in the caller's SELECT and GROUP BY. Sales with
            // EstadoBaja 'S' are skipped, and a null EstadoBaja counts as not given. The text uses
            // @FechaInicio and @FechaFin, so callers must pass Rango parameters. It ends inside
            // WHERE, so callers can append more AND conditions.
            return " FROM Venta V" + joins + " LEFT JOIN Tipo TC ON TC.IdTipo=V.IdTipoComprobante LEFT JOIN Tipo M ON M.IdTipo=V.IdTipoMoneda " +
                "LEFT JOIN Persona P ON P.IdPersona=V.IdPersonaCliente LEFT JOIN Tipo TD ON TD.IdTipo=P.IdTipoDocumento " +
                "WHERE V.EstadoRegistro='A' AND COALESCE(V.EstadoBaja,'N')<>'S' AND V.FechaEmision>=@FechaInicio AND V.FechaEmision<@FechaFin";
        }

        /// <summary>
        /// With INNER JOINs, a sale without active lines or whose article is missing yields no row.
        /// Each sale is repeated once per line, so callers using this sum only the line columns.
        /// </summary>
        private const string DetalleVentas = " INNER JOIN VentaDetalle D ON D.IdVenta=V.IdVenta AND D.EstadoRegistro='A' " +
            "INNER JOIN Articulo A ON A.IdArticulo=D.IdArticulo LEFT JOIN Tipo UM ON UM.IdTipo=A.IdTipoUnidadMedida";

        public LocalReport ReporteVentasResumen(FiltroVenta filtro)
        {
            LocalReport reporte = Reporte("rptVentasResumen");
            // Both queries below share this text and the same parameters, so the list and the
            // per-type summary always cover the same sales. An empty company or comprobante type
            // drops that filter.
            string desde = DesdeVentas() + " AND (@IdEmpresa='' OR V.IdEmpresa=@IdEmpresa) AND (@IdTipoComprobante='' OR V.IdTipoComprobante=@IdTipoComprobante)";
            bravonorParametro[] parametros = Rango(filtro.FechaInicio, filtro.FechaFin,
                new bravonorParametro("@IdEmpresa", filtro.IdEmpresa ?? ""), new bravonorParametro("@IdTipoComprobante", filtro.IdTipoComprobante ?? ""));
            reporte.DataSources.Add(new ReportDataSource("Ventas", Datos(
                "SELECT V.FechaEmision, TC.Nombre AS TipoComprobante, CONCAT(V.Serie,'-',V.Correlativo) AS Numero, " + NombrePersona + " AS Cliente, " +
                "M.Simbolo AS Moneda, V.MontoBaseImponible AS BaseImponible, V.MontoTotalIGV AS IGV, V.MontoTotal AS Total" + desde +
                " ORDER BY V.FechaEmision, V.Serie, V.Correlativo", parametros)));
            reporte.DataSources.Add(new ReportDataSource("Resumen", Datos(
                "SELECT TC.Nombre AS TipoComprobante, M.Simbolo AS Moneda, COUNT(*) AS Cantidad, SUM(V.MontoBaseImponible) AS BaseImponible, " +
                "SUM(V.MontoTotalIGV) AS IGV, SUM(V.MontoTotal) AS Total" + desde + " GROUP BY TC.Nombre, M.Simbolo ORDER BY TC.Nombre, M.Simbolo", parametros)));
            reporte.SetParameters(new[] { new ReportParameter("FechaInicio", Fecha(filtro.FechaInicio)), new ReportParameter("FechaFin", Fecha(filtro.FechaFin)),
                new ReportParameter("TipoComprobante", Nombre("Tipo", filtro.IdTipoComprobante)) });
            return reporte;
        }

        /// <summary>Articulos vendidos por un usuario ("" = todos) en el rango.</summary>
        public LocalReport ReporteVentasProductos(string idUsuario, DateTime fechaInicio, DateTime fechaFin, string nombreUsuario)
        {
            LocalReport reporte = Reporte("rptVentasProductos");
            reporte.DataSources.Add(new ReportDataSource("VentasProductos", Datos(
                "SELECT A.CodigoInterno, A.NombreCorto AS Articulo, UM.Abreviatura AS UnidadMedida, SUM(D.Cantidad) AS Cantidad, SUM(D.Importe) AS Importe" +
                DesdeVentas(DetalleVentas) +
                " AND (@IdUsuario='' OR V.IdUsuario=@IdUsuario) GROUP BY A.IdArticulo, A.CodigoInterno, A.NombreCorto, UM.Abreviatura ORDER BY A.NombreCorto",
                Rango(fechaInicio, fechaFin, new bravonorParametro("@IdUsuario", idUsuario ?? "")))));
            reporte.SetParameters(new[] { new ReportParameter("Usuario", string.IsNullOrEmpty(idUsuario) ? "TODOS" : nombreUsuario),
                new ReportParameter("FechaInicio", Fecha(fechaInicio)), new ReportParameter("FechaFin", Fecha(fechaFin)) });
            return reporte;
        }

        /// <summary>Articulos mas vendidos (por cantidad) del rango; Puesto 1 = el mas vendido.</summary>
        public LocalReport ReporteRankingProductos(FiltroVenta filtro)
        {
            LocalReport reporte = Reporte("rptRankingProductos");
            // Ties in quantity are broken by amount and then by article name, so positions are
            // repeatable from run to run. Grouping by IdArticulo keeps apart articles that share a
            // name. For example, quantities 10, 10 and 7, where the tied pair has amounts 50 and
            // 80, give Puesto 1 to the one with 80.
            reporte.DataSources.Add(new ReportDataSource("RankingProductos", Datos(
                "SELECT ROW_NUMBER() OVER (ORDER BY SUM(D.Cantidad) DESC, SUM(D.Importe) DESC, A.NombreCorto) AS Puesto, A.CodigoInterno, A.NombreCorto AS Articulo, " +
                "UM.Abreviatura AS UnidadMedida, SUM(D.Cantidad) AS Cantidad, SUM(D.Importe) AS Importe" +
                DesdeVentas(DetalleVentas) +
                " AND (@IdEmpresa='' OR V.IdEmpresa=@IdEmpresa) GROUP BY A.IdArticulo, A.CodigoInterno, A.NombreCorto, UM.Abreviatura ORDER BY Puesto",
                Rango(filtro.FechaInicio, filtro.FechaFin, new bravonorParametro("@IdEmpresa", filtro.IdEmpresa ?? "")))));
            reporte.SetParameters(new[] { new ReportParameter("FechaInicio", Fecha(filtro.FechaInicio)), new ReportParameter("FechaFin", Fecha(filtro.FechaFin)) });
            return reporte;
        }

        /// <summary>Totales por dia (y moneda) de las ventas del periodo 'yyyyMM'.</summary>
        public LocalReport VentasMensualDiario(string idEmpresa, string periodo)
        {
            LocalReport reporte = Reporte("rptVentasMensualDiario");
            // The company is required here, because @IdEmpresa has no empty-means-all test.
            DateTime inicio = InicioPeriodo(periodo);
            // Sales are grouped by calendar day and currency symbol, so a day with sales in two
            // currencies gives two rows.
            reporte.DataSources.Add(new ReportDataSource("VentasDiarias", Datos(
                "SELECT CAST(V.FechaEmision AS DATE) AS Fecha, M.Simbolo AS Moneda, COUNT(*) AS Cantidad, SUM(V.MontoBaseImponible) AS BaseImponible, " +
                "SUM(V.MontoTotalIGV) AS IGV, SUM(V.MontoTotal) AS Total" + DesdeVentas() + " AND V.IdEmpresa=@IdEmpresa " +
                "GROUP BY CAST(V.FechaEmision AS DATE), M.Simbolo ORDER BY Fecha, Moneda",
                Rango(inicio, inicio.AddMonths(1).AddDays(-1), new bravonorParametro("@IdEmpresa", idEmpresa)))));
            reporte.SetParameters(new ReportParameter("Periodo", periodo));
            return reporte;
        }

        /// <summary>Registro de ventas del periodo 'yyyyMM' (codigos SUNAT); las notas de credito restan.</summary>
        public LocalReport VentasSunat(string idEmpresa, string periodo)
        {
            LocalReport reporte = Reporte("rptVentasSunat");
            DateTime inicio = InicioPeriodo(periodo);
            // Template shared by sales and credit notes: {0} is the table alias, {1} the due-date
            // expression, and {2} a sign placed before each amount. This way both UNION ALL
            // branches produce the same columns in the same order.
            const string columnas = "SELECT {0}.FechaEmision, {1} AS FechaVencimiento, TC.OtroCodigo AS TipoComprobante, {0}.Serie, {0}.Correlativo AS Numero, " +
                "TD.OtroCodigo AS TipoDocumento, P.Documento, " + NombrePersona + " AS Cliente, M.Abreviatura AS Moneda, {0}.MontoValorCambio AS TipoCambio, " +
                "{2}{0}.MontoBaseImponible AS BaseImponible, {2}{0}.MontoTotalIGV AS IGV, {2}{0}.MontoTotal AS Total";
            // A sale shows its due date only when it is later than the cut-off in the CASE;
            // otherwise the due date is null. Credit notes have no due date, and their base, IGV
            // and total come out negated so that summing the register nets them off. For example,
            // a sale of 118 and a note of 18 add up to 100. The final ORDER BY applies to the
            // whole union and uses the output column names.
            reporte.DataSources.Add(new ReportDataSource("RegistroVentas", Datos(
                string.Format(columnas, "V", "CASE WHEN V.FechaVencimiento>'1900-01-01' THEN V.FechaVencimiento END", "") + DesdeVentas() + " AND V.IdEmpresa=@IdEmpresa" +
                " UNION ALL " + string.Format(columnas, "N", "NULL", "-") +
                " FROM NotaCreditoCliente N LEFT JOIN Tipo TC ON TC.IdTipo=N.IdTipoComprobante LEFT JOIN Tipo M ON M.IdTipo=N.IdTipoMoneda " +
                "LEFT JOIN Persona P ON P.IdPersona=N.IdPersonaCliente LEFT JOIN Tipo TD ON TD.IdTipo=P.IdTipoDocumento " +
                "WHERE N.EstadoRegistro='A' AND COALESCE(N.EstadoBaja,'N')<>'S' AND N.FechaEmision>=@FechaInicio AND N.FechaEmision<@FechaFin AND N.IdEmpresa=@IdEmpresa " +
                "ORDER BY FechaEmision, TipoComprobante, Serie, Numero",
                Rango(inicio, inicio.AddMonths(1).AddDays(-1), new bravonorParametro("@IdEmpresa", idEmpresa)))));
            reporte.SetParameters(new ReportParameter("Periodo", periodo));
            return reporte;
        }

        /// <summary>Visitas de los vehiculos de un cliente en el local durante el periodo 'yyyyMM'.</summary>
        public LocalReport ClienteVehiculosVisita(string idEmpresa, string idLocal, string idPersonaCliente, string periodo)
        {
            LocalReport reporte = Reporte("rptClienteVehiculosVisita");
            DateTime inicio = InicioPeriodo(periodo);
            // Every filter here is an exact match: company, local and client are all required.
            reporte.DataSources.Add(new ReportDataSource("VehiculoVisita", Datos(
                "SELECT VV.Placa, VV.FechaVisita, VV.Observacion FROM VehiculoVisita VV WHERE VV.EstadoRegistro='A' AND VV.IdEmpresa=@IdEmpresa " +
                "AND VV.IdLocal=@IdLocal AND VV.IdPersonaCliente=@IdPersonaCliente AND VV.FechaVisita>=@FechaInicio AND VV.FechaVisita<@FechaFin ORDER BY VV.FechaVisita, VV.Placa",
                Rango(inicio, inicio.AddMonths(1).AddDays(-1), new bravonorParametro("@IdEmpresa", idEmpresa), new bravonorParametro("@IdLocal", idLocal),
                    new bravonorParametro("@IdPersonaCliente", idPersonaCliente)))));
            // The client's display name comes from a separate query, and the client's id is shown
            // when no person is found.
            DataTable cliente = Datos("SELECT " + NombrePersona + " FROM Persona P LEFT JOIN Tipo TD ON TD.IdTipo=P.IdTipoDocumento WHERE P.IdPersona=@IdPersona",
                new bravonorParametro("@IdPersona", idPersonaCliente));
            reporte.SetParameters(new[] { new ReportParameter("Cliente", cliente.Rows.Count == 0 ? idPersonaCliente : cliente.Rows[0][0].ToString()),
                new ReportParameter("Periodo", periodo) });
            return reporte;
        }
        #endregion

        #region Compras
        public LocalReport ReporteComprasResumen(FiltroCompra filtro)
        {
            LocalReport reporte = Reporte("rptComprasResumen");
            // Unlike the sales queries, there is no EstadoBaja test here: any active purchase in
            // the range counts. The list and the summary share this text, so both cover the same
            // purchases, and the summary also totals Saldo.
            string desde = " FROM Compra C LEFT JOIN Tipo TC ON TC.IdTipo=C.IdTipoComprobante LEFT JOIN Tipo M ON M.IdTipo=C.IdTipoMoneda " +
                "LEFT JOIN Persona P ON P.IdPersona=C.IdPersonaProveedor LEFT JOIN Tipo TD ON TD.IdTipo=P.IdTipoDocumento " +
                "WHERE C.EstadoRegistro='A' AND C.FechaEmision>=@FechaInicio AND C.FechaEmision<@FechaFin " +
                "AND (@IdEmpresa='' OR C.IdEmpresa=@IdEmpresa) AND (@IdTipoComprobante='' OR C.IdTipoComprobante=@IdTipoComprobante)";
            bravonorParametro[] parametros = Rango(filtro.FechaInicio, filtro.FechaFin,
                new bravonorParametro("@IdEmpresa", filtro.IdEmpresa ?? ""), new bravonorParametro("@IdTipoComprobante", filtro.IdTipoComprobante ?? ""));
            reporte.DataSources.Add(new ReportDataSource("Compras", Datos(
                "SELECT C.FechaEmision, TC.Nombre AS TipoComprobante, CONCAT(C.Serie,'-',C.Correlativo) AS Numero, " + NombrePersona + " AS Proveedor, " +
                "M.Simbolo AS Moneda, C.MontoBaseImponible AS BaseImponible, C.MontoTotalIGV AS IGV, C.MontoTotal AS Total, C.Saldo" + desde +
                " ORDER BY C.FechaEmision, C.Serie, C.Correlativo", parametros)));
            reporte.DataSources.Add(new ReportDataSource("Resumen", Datos(
                "SELECT TC.Nombre AS TipoComprobante, M.Simbolo AS Moneda, COUNT(*) AS Cantidad, SUM(C.MontoBaseImponible) AS BaseImponible, " +
                "SUM(C.MontoTotalIGV) AS IGV, SUM(C.MontoTotal) AS Total, SUM(C.Saldo) AS Saldo" + desde + " GROUP BY TC.Nombre, M.Simbolo ORDER BY TC.Nombre, M.Simbolo", parametros)));
            reporte.SetParameters(new[] { new ReportParameter("FechaInicio", Fecha(filtro.FechaInicio)), new ReportParameter("FechaFin", Fecha(filtro.FechaFin)),
                new ReportParameter("TipoComprobante", Nombre("Tipo", filtro.IdTipoComprobante)) });
            return reporte;
        }

        /// <summary>Pagos hechos a proveedores (CompraPago) con fecha en el rango.</summary>
        public LocalReport ReporteComprasPagos(FiltroCompra filtro)
        {
            LocalReport reporte = Reporte("rptComprasPagos");
            // Only payments whose purchase is active are listed, because the purchase is INNER
            // JOINed with that condition. The range is tested on the payment date, not on the
            // purchase date.
            reporte.DataSources.Add(new ReportDataSource("ComprasPagos", Datos(
                "SELECT CP.Fecha, " + NombrePersona + " AS Proveedor, TC.Nombre AS TipoComprobante, CONCAT(C.Serie,'-',C.Correlativo) AS Numero, " +
                "CP.NumeroCuota AS Cuota, MP.Nombre AS MedioPago, CP.CodigoOperacion, M.Simbolo AS Moneda, CP.Importe " +
                "FROM CompraPago CP INNER JOIN Compra C ON C.IdCompra=CP.IdCompra AND C.EstadoRegistro='A' LEFT JOIN Tipo TC ON TC.IdTipo=C.IdTipoComprobante " +
                "LEFT JOIN Tipo M ON M.IdTipo=C.IdTipoMoneda LEFT JOIN Tipo MP ON MP.IdTipo=CP.IdTipoMedioPago " +
                "LEFT JOIN Persona P ON P.IdPersona=C.IdPersonaProveedor LEFT JOIN Tipo TD ON TD.IdTipo=P.IdTipoDocumento " +
                "WHERE CP.EstadoRegistro='A' AND CP.Fecha>=@FechaInicio AND CP.Fecha<@FechaFin AND (@IdEmpresa='' OR C.IdEmpresa=@IdEmpresa) " +
                "ORDER BY CP.Fecha, C.Serie, C.Correlativo, CP.NumeroCuota, CP.NumeroPago",
                Rango(filtro.FechaInicio, filtro.FechaFin, new bravonorParametro("@IdEmpresa", filtro.IdEmpresa ?? "")))));
            reporte.SetParameters(new[] { new ReportParameter("FechaInicio", Fecha(filtro.FechaInicio)), new ReportParameter("FechaFin", Fecha(filtro.FechaFin)) });
            return reporte;
        }
        #endregion

        #region Movimientos de articulos
        // Suma por articulo de dos fuentes de movimientos: union = SELECTs de IdArticulo, C1 (columna1), C2 (columna2).
        private static DataTable MovimientosArticulos(string columna1, string columna2, string union, DateTime fechaInicio, DateTime fechaFin)
        {
            // The union must yield IdArticulo, C1 and C2, with each branch putting its quantity in
            // one column and 0 in the other, so the sums split the total by source. For example,
            // two salidas of 3 and 2 and a sale of 4 give 5, 4 and a Total of 9. columna1 and
            // columna2 are written into the SQL as column names.
            return Datos(string.Format("SELECT A.CodigoInterno, A.NombreCorto AS Articulo, UM.Abreviatura AS UnidadMedida, SUM(X.C1) AS {0}, SUM(X.C2) AS {1}, " +
                "SUM(X.C1+X.C2) AS Total FROM ({2}) X INNER JOIN Articulo A ON A.IdArticulo=X.IdArticulo LEFT JOIN Tipo UM ON UM.IdTipo=A.IdTipoUnidadMedida " +
                "GROUP BY A.IdArticulo, A.CodigoInterno, A.NombreCorto, UM.Abreviatura ORDER BY A.NombreCorto", columna1, columna2, union),
                Rango(fechaInicio, fechaFin));
        }

        /// <summary>Articulos que salieron por guias de salida y por ventas en el rango.</summary>
        public LocalReport ReporteSalidaVentaProductos(DateTime fechaInicio, DateTime fechaFin)
        {
            LocalReport reporte = Reporte("rptSalidaVentaProductos");
            // Salidas and sales are filtered on their own date columns, and sales with EstadoBaja
            // 'S' are skipped.
            reporte.DataSources.Add(new ReportDataSource("SalidaVentaProductos", MovimientosArticulos("Salidas", "Ventas",
                "SELECT D.IdArticulo, D.Cantidad AS C1, 0 AS C2 FROM SalidaDetalle D INNER JOIN Salida S ON S.IdSalida=D.IdSalida " +
                "WHERE S.EstadoRegistro='A' AND D.EstadoRegistro='A' AND S.Fecha>=@FechaInicio AND S.Fecha<@FechaFin " +
                "UNION ALL SELECT D.IdArticulo, 0, D.Cantidad FROM VentaDetalle D INNER JOIN Venta V ON V.IdVenta=D.IdVenta " +
                "WHERE V.EstadoRegistro='A' AND COALESCE(V.EstadoBaja,'N')<>'S' AND D.EstadoRegistro='A' AND V.FechaEmision>=@FechaInicio AND V.FechaEmision<@FechaFin",
                fechaInicio, fechaFin)));
            reporte.SetParameters(new[] { new ReportParameter("FechaInicio", Fecha(fechaInicio)), new ReportParameter("FechaFin", Fecha(fechaFin)) });
            return reporte;
        }

        /// <summary>Articulos que entraron por guias de entrada y por compras en el rango.</summary>
        public LocalReport ReporteEntradaCompraProductos(DateTime fechaInicio, DateTime fechaFin)
        {
            LocalReport reporte = Reporte("rptEntradaCompraProductos");
            // Purchases here have no EstadoBaja test, the same as in ReporteComprasResumen.
            reporte.DataSources.Add(new ReportDataSource("EntradaCompraProductos", MovimientosArticulos("Entradas", "Compras",
                "SELECT D.IdArticulo, D.Cantidad AS C1, 0 AS C2 FROM EntradaDetalle D INNER JOIN Entrada E ON E.IdEntrada=D.IdEntrada " +
                "WHERE E.EstadoRegistro='A' AND D.EstadoRegistro='A' AND E.Fecha>=@FechaInicio AND E.Fecha<@FechaFin " +
                "UNION ALL SELECT D.IdArticulo, 0, D.Cantidad FROM CompraDetalle D INNER JOIN Compra C ON C.IdCompra=D.IdCompra " +
                "WHERE C.EstadoRegistro='A' AND D.EstadoRegistro='A' AND C.FechaEmision>=@FechaInicio AND C.FechaEmision<@FechaFin",
                fechaInicio, fechaFin)));
            reporte.SetParameters(new[] { new ReportParameter("FechaInicio", Fecha(fechaInicio)), new ReportParameter("FechaFin", Fecha(fechaFin)) });
            return reporte;
        }

        /// <summary>
        /// Kardex del periodo 'yyyyMM' por almacen y articulo: saldo inicial como SPS_KARDEX_MENSUAL (ultimo
        /// KardexResumenMensual hasta el periodo mas los movimientos desde ese periodo), entradas, salidas y saldo final.
        /// </summary>
        public LocalReport ReporteKardexMensual(string idEmpresa, string periodo)
        {
            LocalReport reporte = Reporte("rptKardexMensual");
            // Sums the active kardex quantities of the almacen and article in outer row B, with
            // {0} as the extra condition. No matching rows gives 0.
            const string movimientos = "COALESCE((SELECT SUM(K.Cantidad) FROM Kardex K WHERE K.IdAlmacen=B.IdAlmacen AND K.IdArticulo=B.IdArticulo AND K.EstadoRegistro='A' AND {0}),0)";
            // Inside out: Q is the set of almacen and article pairs with kardex rows or summaries
            // up to the period, deduplicated by UNION. B adds Base, the latest summary period not
            // after the requested one, or null when there is none. SaldoInicial is that summary's
            // CantidadInicial plus the movements from Base up to, but not including, the period.
            // Entradas are the period's positive movements, and Salidas the negated sum of its
            // negative ones. For example, a base of 10, earlier movements +5 and -2, then +4 and
            // -6 give 13, 4, 6 and a SaldoFinal of 11. Pairs with no movement in the period still
            // appear.
            reporte.DataSources.Add(new ReportDataSource("KardexMensual", Datos(
                "SELECT AL.Nombre AS Almacen, A.CodigoInterno, A.NombreCorto AS Articulo, UM.Abreviatura AS UnidadMedida, X.SaldoInicial, X.Entradas, X.Salidas, " +
                "X.SaldoInicial+X.Entradas-X.Salidas AS SaldoFinal FROM (" +
                "SELECT B.IdAlmacen, B.IdArticulo, COALESCE((SELECT SUM(R.CantidadInicial) FROM KardexResumenMensual R WHERE R.IdAlmacen=B.IdAlmacen " +
                "AND R.IdArticulo=B.IdArticulo AND R.Periodo=B.Base AND R.EstadoRegistro='A'),0) + " +
                string.Format(movimientos, "K.Periodo<@Periodo AND (B.Base IS NULL OR K.Periodo>=B.Base)") + " AS SaldoInicial, " +
                string.Format(movimientos, "K.Periodo=@Periodo AND K.Cantidad>0") + " AS Entradas, " +
                "-" + string.Format(movimientos, "K.Periodo=@Periodo AND K.Cantidad<0") + " AS Salidas FROM (" +
                "SELECT Q.IdAlmacen, Q.IdArticulo, (SELECT MAX(R.Periodo) FROM KardexResumenMensual R WHERE R.IdAlmacen=Q.IdAlmacen AND R.IdArticulo=Q.IdArticulo " +
                "AND R.Periodo<=@Periodo AND R.EstadoRegistro='A') AS Base FROM (" +
                "SELECT IdAlmacen, IdArticulo FROM Kardex WHERE IdEmpresa=@IdEmpresa AND Periodo<=@Periodo AND EstadoRegistro='A' UNION " +
                "SELECT IdAlmacen, IdArticulo FROM KardexResumenMensual WHERE IdEmpresa=@IdEmpresa AND Periodo<=@Periodo AND EstadoRegistro='A') Q) B) X " +
                "INNER JOIN Almacen AL ON AL.IdAlmacen=X.IdAlmacen INNER JOIN Articulo A ON A.IdArticulo=X.IdArticulo LEFT JOIN Tipo UM ON UM.IdTipo=A.IdTipoUnidadMedida " +
                "ORDER BY AL.Nombre, A.NombreCorto",
                new bravonorParametro("@IdEmpresa", idEmpresa), new bravonorParametro("@Periodo", periodo))));
            reporte.SetParameters(new ReportParameter("Periodo", periodo));
            return reporte;
        }
        #endregion

        #region Inventario y precios
        /// <summary>Stock de cada articulo por almacen valorizado a su precio de compra ("" en local o almacen = todos).</summary>
        public LocalReport ReporteInventarioValorizado(string idEmpresa, string idLocal, string idAlmacen)
        {
            LocalReport reporte = Reporte("rptInventarioValorizado");
            // Rows with zero stock are skipped, while negative stock is kept. CostoTotal is
            // StockActual times PrecioCompra, so 12 units at 2.50 give 30.00. The company is
            // required, while an empty local or almacen means all.
            reporte.DataSources.Add(new ReportDataSource("InventarioValorizado", Datos(
                "SELECT L.Nombre AS Local, AL.Nombre AS Almacen, A.CodigoInterno, A.NombreCorto AS Articulo, UM.Abreviatura AS UnidadMedida, " +
                "AA.StockActual AS Stock, A.PrecioCompra AS CostoUnitario, AA.StockActual*A.PrecioCompra AS CostoTotal " +
                "FROM AlmacenArticulo AA INNER JOIN Almacen AL ON AL.IdAlmacen=AA.IdAlmacen INNER JOIN Local L ON L.IdLocal=AL.IdLocal " +
                "INNER JOIN Articulo A ON A.IdArticulo=AA.IdArticulo LEFT JOIN Tipo UM ON UM.IdTipo=A.IdTipoUnidadMedida " +
                "WHERE AA.EstadoRegistro='A' AND A.EstadoRegistro='A' AND AA.StockActual<>0 AND AL.IdEmpresa=@IdEmpresa " +
                "AND (@IdLocal='' OR AL.IdLocal=@IdLocal) AND (@IdAlmacen='' OR AA.IdAlmacen=@IdAlmacen) ORDER BY L.Nombre, AL.Nombre, A.NombreCorto",
                new bravonorParametro("@IdEmpresa", idEmpresa), new bravonorParametro("@IdLocal", idLocal ?? ""), new bravonorParametro("@IdAlmacen", idAlmacen ?? ""))));
            reporte.SetParameters(new[] { new ReportParameter("Local", Nombre("Local", idLocal)), new ReportParameter("Almacen", Nombre("Almacen", idAlmacen)) });
            return reporte;
        }

        /// <summary>Precios (unidad, blister, caja) del tipo de precio por local, con el stock del local.</summary>
        public LocalReport ListaPrecioV1(string idEmpresa, string idLocal, string idTipoPrecio, string soloConStock, string idMarca)
        {
            LocalReport reporte = Reporte("rptListaPrecioV1");
            // Every active article is paired with every active local of its company, so it appears
            // once per local even without a price or stock there. A missing price or stock shows
            // as 0. Stock is summed over all the almacenes of the local. Only the value 'S' in
            // soloConStock keeps just the rows with stock above zero; any other value keeps all
            // rows.
            reporte.DataSources.Add(new ReportDataSource("ListaPrecio", Datos(
                "SELECT L.Nombre AS Local, A.CodigoInterno, A.NombreCorto AS Articulo, MA.Nombre AS Marca, UM.Abreviatura AS UnidadMedida, " +
                "COALESCE(S.Stock,0) AS Stock, COALESCE(AP.PrecioVenta,0) AS PrecioVenta, COALESCE(AP.CantidadBlister,0) AS CantidadBlister, " +
                "COALESCE(AP.PrecioVentaBlister,0) AS PrecioVentaBlister, COALESCE(AP.CantidadCaja,0) AS CantidadCaja, COALESCE(AP.PrecioVentaCaja,0) AS PrecioVentaCaja " +
                "FROM Articulo A INNER JOIN Local L ON L.IdEmpresa=A.IdEmpresa AND L.EstadoRegistro='A' " +
                "LEFT JOIN Marca MA ON MA.IdMarca=A.IdMarca LEFT JOIN Tipo UM ON UM.IdTipo=A.IdTipoUnidadMedida " +
                "LEFT JOIN ArticuloPrecio AP ON AP.IdArticulo=A.IdArticulo AND AP.IdLocal=L.IdLocal AND AP.IdTipoPrecio=@IdTipoPrecio AND AP.EstadoRegistro='A' " +
                "LEFT JOIN (SELECT AL.IdLocal, AA.IdArticulo, SUM(AA.StockActual) AS Stock FROM AlmacenArticulo AA INNER JOIN Almacen AL ON AL.IdAlmacen=AA.IdAlmacen " +
                "WHERE AA.EstadoRegistro='A' GROUP BY AL.IdLocal, AA.IdArticulo) S ON S.IdLocal=L.IdLocal AND S.IdArticulo=A.IdArticulo " +
                "WHERE A.EstadoRegistro='A' AND A.IdEmpresa=@IdEmpresa AND (@IdLocal='' OR L.IdLocal=@IdLocal) AND (@IdMarca='' OR A.IdMarca=@IdMarca) " +
                "AND (@SoloConStock<>'S' OR COALESCE(S.Stock,0)>0) ORDER BY L.Nombre, A.NombreCorto",
                new bravonorParametro("@IdEmpresa", idEmpresa), new bravonorParametro("@IdLocal", idLocal ?? ""), new bravonorParametro("@IdTipoPrecio", idTipoPrecio),
                new bravonorParametro("@SoloConStock", soloConStock), new bravonorParametro("@IdMarca", idMarca ?? ""))));
            reporte.SetParameters(new[] { new ReportParameter("Local", Nombre("Local", idLocal)), new ReportParameter("Marca", Nombre("Marca", idMarca)),
                new ReportParameter("TipoPrecio", Nombre("Tipo", idTipoPrecio)), new ReportParameter("SoloConStock", soloConStock) });
            return reporte;
        }
        #endregion
    }
}
