-- Stored procedure due_utils.GetImpostazione(@Descrizione) of the back office, as plain SQL for the
-- SQL Server stand-in: the value of a setting.
SELECT Valore FROM tabImpostazioni WHERE descrizione = @Descrizione
